/*
 * Loads reference data when the form opens, lets the user pick a delimited text file, shows its
 * parsed rows in a grid, and on Save creates the missing supporting records and then the products
 * and their barcodes. Two BackgroundWorkers split the work: bgwLoadProducts fills the catalog,
 * department, category, subcategory, brand, color and vendor lists, and bgwSaveInventory runs
 * PerformSave against them. Those in-memory lists are shared state. PerformSave adds each entity
 * it creates to the matching list, so later rows and later stages in the same run find it instead
 * of creating it again. New entities build up in one EntityList and are saved in batches once more
 * than 2500 added rows are pending, with a final save at the end. The save outcome reaches the UI
 * through the _saveResult field, because DoWork sets it and RunWorkerCompleted reads it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataColumn = System.Data.DataColumn;
using Double = System.Double;

namespace HeadOffice2_5.Imports
{
    public partial class Inventory_1_3DataImporter : XtraForm
    {
        /// <summary>
        /// Every line of the chosen file, filled by btnBrowse_Click; only its first line is used in
        /// this class, for delimiter detection and the header display.
        /// </summary>
        private List<string> _bodyList;
        /// <summary>
        /// Parsed rows of the current file; the grid binds to this list and PerformSave walks it
        /// stage by stage, so it must not change while a save is running.
        /// </summary>
        private List<Inventory1_3ImportRecord> _imports;
        private EntityList<RT2_5.Models.Product> _productEntities;
        /// <summary>
        /// Set by GetProductCatalog, and set to null when that load throws; the load-completed
        /// handler tests it for null.
        /// </summary>
        private EntityList<viewProductCatalog> _viewProductCatalogEntities;
        /// <summary>
        /// One view model per catalog row loaded at form start; PerformSave checks each import's
        /// SkuExtended against it to skip products that already exist. Nothing is added to it
        /// during a save.
        /// </summary>
        private ObservableCollection<ProductViewModel> _products;
        /// <summary>
        /// Field separator chosen by SetSettings from the header line and passed to
        /// FileUtilities.ParseFile; it is empty when no separator wins the count.
        /// </summary>
        private string _delimeter;
        /// <summary>
        /// The reference lists below start empty in the constructor, are replaced by the Get*
        /// loaders, and are appended to by PerformSave as it creates entities.
        /// </summary>
        private EntityList<RT2_5.Models.Brand> _brands;
        private EntityList< RT2_5.Models.Department> _departments;
        private EntityList<RT2_5.Models.Category> _categories;
        private EntityList<Color> _colors;
        private EntityList<RT2_5.Models.Vendor> _vendors;
        private EntityList<SubCategory> _subcategories;
        /// <summary>
        /// Collects entities awaiting save during one save run; btnSave_Click gives it a new
        /// instance before each run.
        /// </summary>
        private EntityList<Entity> _eList;
        /// <summary>
        /// Lines that FileUtilities.ParseFile could not turn into records; ParseFile clears it, the
        /// bad-record label shows its count, and the hyperlink opens a viewer for it.
        /// </summary>
        private List<string> _badRecords;

        /// <summary>
        /// Copied from the TO UPPER check box in bgwSaveInventory_DoWork; PerformSave uses it only
        /// when naming new departments and categories.
        /// </summary>
        private bool _toUpper;
        /// <summary>
        /// Written by bgwSaveInventory_DoWork and read by bgwSaveInventory_RunWorkerCompleted to
        /// choose the success or error message.
        /// </summary>
        private bool _saveResult;

        /// <summary>
        /// Every lookup list starts as an empty instance, so the name searches in PerformSave never
        /// run against null even when a loader fails.
        /// </summary>
        public Inventory_1_3DataImporter()
        {
            InitializeComponent();
            _imports = new List<Inventory1_3ImportRecord>();
            _productEntities = new EntityList<RT2_5.Models.Product>();
            _products = new ObservableCollection<ProductViewModel>();
            _brands = new EntityList<RT2_5.Models.Brand>();
            _departments = new EntityList<Department>();
            _categories = new EntityList<RT2_5.Models.Category>();
            _subcategories = new EntityList<SubCategory>();
            _colors = new EntityList<Color>();
            _vendors = new EntityList<RT2_5.Models.Vendor>();
            _badRecords = new List<string>();
            
            // Save stays off until bgwLoadProducts_RunWorkerCompleted decides, so no save can
            // start before the reference lists exist.
            btnSave.Enabled = false;
        }

        private void lblFilePath_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Returns the records in the file. It delegates the parsing to FileUtilities.ParseFile
        /// with the current _delimeter, optionally uppercases the text fields, and always updates
        /// the two count labels before returning. An exception is logged, and whatever is in result
        /// at that point is returned.
        /// </summary>
        private List<Inventory1_3ImportRecord> ParseFile(string mappedOutputFileName)
        {
            // Cleared first so the bad-record count and viewer describe only this file, not an
            // earlier pick.
            _badRecords.Clear();
            var result = new List<Inventory1_3ImportRecord>();
            int index = 0;

            // A missing file returns an empty list before the try block, so the count labels keep
            // the values from the previous file.
            if (!File.Exists(mappedOutputFileName))
                return result;         

            try
            {
                // Relies on SetSettings having already set _delimeter from this file's header.
                // Rows that fail to parse are appended to _badRecords rather than returned.
                result = FileUtilities.ParseFile<Inventory1_3ImportRecord>(mappedOutputFileName,LoggingService.Instance,GlobalPM.Instance.ExCoreInfo, _delimeter, _badRecords);

                // Uppercasing runs over the parsed records and not the raw text, so values such as
                // SKUs match case-insensitively in later lookups anyway. Brand, PrimaryVendor and
                // Sku are dereferenced without a null check, so a null there throws into the catch
                // and the records parsed so far are returned, uppercased only up to that row.
                if (chkToUpperCase.Checked)
                {
                    for (int i = 0; i < result.Count; i++)
                    {
                        index = i;
                        result[i].Brand = result[i].Brand.ToUpper();
                        result[i].PrimaryVendor = result[i].PrimaryVendor.ToUpper();
                        result[i].Sku = result[i].Sku.ToUpper();
                        result[i].SkuExtended = result[i].SkuExtended?.ToUpper();
                        result[i].Description = result[i].Description?.ToUpper();
                        result[i].Description2 = result[i].Description2?.ToUpper();
                        result[i].Description3 = result[i].Description3?.ToUpper();
                        result[i].Description4 = result[i].Description4?.ToUpper();
                        result[i].Department = result[i].Department?.ToUpper();
                        result[i].Category = result[i].Category?.ToUpper();
                        result[i].SubCategory = result[i].SubCategory?.ToUpper();
                        result[i].Color = result[i].Color?.ToUpper();
                        result[i].DefaultReturnType = result[i].DefaultReturnType?.ToUpper();
                        result[i].Dimensions = result[i].Dimensions?.ToUpper();
                        result[i].MfgPartNum = result[i].MfgPartNum?.ToUpper();
                        result[i].Notes = result[i].Notes?.ToUpper();
                        result[i].PrimaryVendor = result[i].PrimaryVendor?.ToUpper();
                        result[i].Size1 = result[i].Size1?.ToUpper();
                        result[i].Size2 = result[i].Size2?.ToUpper();
                        result[i].UDF1 = result[i].UDF1?.ToUpper();
                        result[i].UDF2 = result[i].UDF2?.ToUpper();
                        result[i].UDF4 = result[i].UDF4?.ToUpper();
                        result[i].UDF5 = result[i].UDF5?.ToUpper();
                        result[i].UDF6 = result[i].UDF6?.ToUpper();
                        result[i].VendorItemNum = result[i].VendorItemNum?.ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex,GlobalPM.Instance.ExCoreInfo);                
            }
            finally
            {
                // Runs on success and on a caught exception. For example, 120 parsed records and 3
                // rejected lines show "Records in import:120" and "Bad Data Records:3".
                int count = result.Count();
                var badCount = _badRecords.Count();
                lblRecordsInImport.Text =    $"Records in import:{@count}";
                hyperlinkLBadRecords.Text = $"Bad Data Records:{badCount}";
            }

            return result;
        }

        /// <summary>
        /// Chooses a file, detects the delimiter from its header, parses the file and binds the
        /// result to the grid. Any exception is logged, and the form keeps whatever state it had
        /// reached.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                var filePath = GetFileName();

                // Cancelling the dialog, or a dialog error, gives an empty path and leaves the
                // previous file, header and grid as they were.
                if (string.IsNullOrWhiteSpace(filePath))
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(filePath))
                {
                    txtFilePath.Text = filePath;
                    // The path is shown first and cleared again if the file is gone, so the text
                    // box never keeps a path that does not exist.
                    if (!File.Exists(filePath))
                    {
                        filePath = string.Empty;
                        txtFilePath.Text = string.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }
                    // The whole file is read here only to get the header; ParseFile opens the file
                    // again by path to parse it.
                    _bodyList = File.ReadAllLines(filePath).ToList();

                    // An empty file gives null here; SetSettings then throws inside its own try,
                    // logs the error and leaves _delimeter unchanged.
                    var header = _bodyList.FirstOrDefault();

                    // Must run before ParseFile, because ParseFile reads the _delimeter that this
                    // sets.
                    SetSettings(header);

                    txtHeader.Text = header;

                    // Replaces the previous import list entirely; records from an earlier file are
                    // not merged.
                    _imports = ParseFile(filePath);

                    // Rebinding the BindingSource to the new list refreshes the grid with this
                    // file's rows.
                    bsImportRecords.DataSource = _imports;
                    gcImportRecords.DataSource = bsImportRecords;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex,GlobalPM.Instance.ExCoreInfo);                
            }
        }

        /// <summary>
        /// Picks the separator by counting commas, pipes and tabs in the header line. For example,
        /// "Sku,Desc,Brand" (2 commas, 0 pipes, 0 tabs) gives ",". "Sku|Desc,Brand" (1 comma, 1
        /// pipe) gives an empty delimiter. Two tabs with one comma gives a tab.
        /// </summary>
        private void SetSettings(string h)
        {
            try
            {
                var commaCount = h.Count(i => i == ',');
                var pipeCount = h.Count(i => i == '|');
                var tabCount = h.Count(i => i == '\t');

                string delimeter = string.Empty;
                // Comma and pipe are weighed first; a tie between them, including zero of each,
                // leaves the delimiter empty.
                if (commaCount > pipeCount)
                {
                    delimeter = ",";
                }
                else if (pipeCount > commaCount)
                {
                    delimeter = "|";
                }
                // A tab wins only when it beats both other counts strictly, so 3 tabs against 3
                // commas keeps ",".
                if (tabCount > commaCount && tabCount > pipeCount)
                {
                    delimeter = "\t";
                }

                // Assigned even when empty, so a previous file's delimiter never carries over to
                // the next one.
                _delimeter = delimeter;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex,GlobalPM.Instance.ExCoreInfo);                
            }
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the user cancels or the dialog throws.
        /// Callers treat empty or whitespace as "no file".
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.DefaultExt = ".csv";
                // The filter pairs a label with a pattern, separated by '|', giving two choices:
                // .csv files and .txt files.
                dialog.Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt";
                dialog.RestoreDirectory = true;

                var result = dialog.ShowDialog();
                // Any dialog result other than OK or Yes falls through to the empty-string return
                // below.
                if ((result == DialogResult.OK) || (result == DialogResult.Yes))
                {
                    return dialog.FileName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts the save on the worker thread. Save is disabled first so a second click cannot
        /// call RunWorkerAsync while the worker is busy, which BackgroundWorker rejects with an
        /// exception.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = false;
            // A fresh list per run; PerformSave clears it again before use.
            _eList = new EntityList<Entity>();

            // Shows the number of parsed records, for example "Saving 120 Products", until the
            // worker's progress messages replace the text.
            progressPanel1.Description = $"Saving {_imports.Count()} Products";
            progressPanel1.Show();
            bgwSaveInventory.RunWorkerAsync();
        }

        /// <summary>
        /// Saves the import in a fixed order of stages: vendors, then departments with categories
        /// and subcategories, brands, colors, the CORE product status, products with their vendor
        /// links, and last the barcodes. Products find their department, category, subcategory,
        /// brand and vendor by name in the lists that earlier stages extended, so the order
        /// matters. Returns false when any batch save fails or an exception escapes, and true
        /// otherwise.
        /// </summary>
        private bool PerformSave(EntityList<Entity> eList)
        {
            // Threshold on pending added rows. Once more than 2500 added entities are waiting, for
            // example 2501, the pending list is saved before work continues.
            const int saveActionCount = 2500;
            var result = true;
            // Collects a running text log of every decision; the finally block writes it out once,
            // on every exit path.
            string pResult = "Beginning Import Parsing";

            eList.Clear();
            // Names the stage or row being worked on, so the catch block can log where an
            // exception happened.
            string checkpoint = "Beginning Import Parsing";

            var count = 0;
            var rows = 1;
            // Only entities still pending as Added or Modified are kept in the list. Each batch
            // check filters to these states, so rows that a save has already handled drop out
            // instead of being resubmitted.
            var rowStateList = new List<DataRowState> { DataRowState.Added, DataRowState.Modified};

            try
            {
                // The percentage is always 0; only the message text matters, since
                // bgwSaveInventory_ProgressChanged shows just UserState.
                bgwSaveInventory.ReportProgress(0, "Creating Vendors");
                // Distinct compares exactly, so "Acme" and "ACME " both appear here. The trimmed
                // uppercase match below then finds the vendor created for the first spelling when
                // it reaches the second.
                List<string> vendors = _imports.Select(i => i.PrimaryVendor).Distinct()?.ToList();

                //DEAL WITH CREATING VENDORS
                foreach (var vendor in vendors)
                {
                    // Vendors match by trimmed, uppercased name, so case and surrounding spaces in
                    // the file do not create duplicates.
                    RT2_5.Models.Vendor v = _vendors.FirstOrDefault(i => i.Name.Trim().ToUpper().Equals(vendor.Trim().ToUpper()));

                    if (v == null || v.IsNullEntity)
                    {
                        pResult += Environment.NewLine + $"Creating Vendor:{vendor}";
                        // The file's vendor text is passed as both name arguments; this is the
                        // name the product stage later matches on.
                        v = RT2_5.Models.Vendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, vendor, vendor, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        eList.Add(v);
                        // Added to the lookup list as well as the save list, so later duplicate
                        // names and the product stage resolve to this new vendor.
                        _vendors.Add(v);                        
                    }
                    else
                    {
                        pResult += Environment.NewLine + $"Vendor:{vendor} already Exists";
                    }
                }


                //DEAL WITH CREATING DEPARTMENTS, CATEGORIES, AND SUBCATEGORIES
                bgwSaveInventory.ReportProgress(0, "Creating Departments/Categories/SubCategories");
                List<string> depts = _imports.Select(i => i.Department).Distinct().ToList();

                // GroupBy accepts a null key but ToDictionary does not, so a null Department is
                // grouped as blank.
                Dictionary<string, List<string>> dictCats = _imports.GroupBy(g => g.Department ?? String.Empty)
                    .ToDictionary(x => x.Key, y => y.Select(z => z.Category).Distinct().ToList());

                // Subcategories are grouped by category name alone, without the department. A
                // category name used under two departments therefore gets the combined subcategory
                // list of both wherever it is processed.
                Dictionary<string, List<string>> dictSubCats = _imports.GroupBy(g => g.Category ?? String.Empty)
                    .ToDictionary(x => x.Key, y => y.Select(z => z.SubCategory).Distinct().ToList());


                //DEAL WITH CREATING DEPARTMENTS, CATEGORIES, AND SUBCATEGORIES
                Department defaultDept = EntityTools.GetDepartmentByDescription(GlobalPM.Instance.PersistenceManager,
                        "[DEFAULT]",
                        GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                
                // One pass per distinct department value, with missing departments grouped under
                // the blank key.
                foreach (var d in dictCats)
                {                    
                    string department = d.Key;
                    
                    // A blank department only ensures that a "[DEFAULT]" department exists.
                    // Categories and subcategories listed on blank-department rows are not created
                    // here, because that work sits in the else branch.
                    if (string.IsNullOrWhiteSpace(department))
                    {
                        if (defaultDept == null)
                        {
                            // Uses the "[DEFAULT]" description that the product stage substitutes
                            // for blank departments, so those products can find it by name.
                            Department newDefaultDept = RT2_5.Models.Department.Create(GlobalPM.Instance.PersistenceManager,
                                "[DEFAULT]",
                                string.Empty, GlobalPM.Instance.CompanyCode, LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);

                            eList.Add(newDefaultDept);
                        
                            department = newDefaultDept.Description;
                        
                            // Added to the lookup list so the product stage can find it by
                            // description within this run.
                            _departments.Add(newDefaultDept);                    
                        }
                    }
                    else
                    {

                        // Departments match by trimmed, uppercased description.
                        Department existingDept = _departments.FirstOrDefault(i =>
                            i.Description.Trim().ToUpper().Equals(department.Trim().ToUpper()));

                        if (existingDept == null)
                        {
                            if (!string.IsNullOrWhiteSpace(department))
                            {
                                pResult += Environment.NewLine + $"Creating Department:{department}";
                                // With TO UPPER on, the new department's description is stored in
                                // upper case; otherwise the file's text is kept as written.
                                existingDept = RT2_5.Models.Department.Create(GlobalPM.Instance.PersistenceManager,
                                    _toUpper ? department?.ToUpper() : department, GlobalPM.Instance.CompanyCode);

                                eList.Add(existingDept);
                                _departments.Add(existingDept);
                            }
                        }
                        else
                        {
                            pResult += Environment.NewLine + $"Department:{department} already Exists";
                        }
                    
                        if (existingDept != null)
                        {
                            // Gets the categories named on rows with this department; d.Key came
                            // from dictCats, so the lookup finds its own entry.
                            List<string> cats = dictCats.ContainsKey(department) ? dictCats[department] : new List<string>();

                            List<string> unique = cats?.ToList();
                            if (unique == null) continue;

                            foreach (var u in unique)
                            {
                                var catg = u;
                                // A category matches only within the same department, so the same
                                // category name under two departments gives two separate
                                // categories.
                                var existingCatg = _categories.FirstOrDefault(i =>
                                    i.Department.Description.Trim().ToUpper()
                                        .Equals(department?.Trim()?.ToUpper()) &&
                                    i.Description.Trim().ToUpper().Equals(catg?.Trim()?.ToUpper()));
                                if (existingCatg == null)
                                {
                                    // Blank category names are skipped, so rows without a category
                                    // create nothing at this level.
                                    if (!string.IsNullOrWhiteSpace(u))
                                    {
                                        pResult +=
                                            $"{Environment.NewLine}Creating Category:{catg} in Department:{department}";
                                        // Created under the matched or new department's code; TO
                                        // UPPER applies to its description as it does for
                                        // departments.
                                        existingCatg = RT2_5.Models.Category.Create(GlobalPM.Instance.PersistenceManager,
                                            GlobalPM.Instance.CompanyCode, existingDept.DepartmentCode,
                                            _toUpper ? catg.ToUpper() : catg,
                                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                        eList.Add(existingCatg);
                                        _categories.Add(existingCatg);
                                    }
                                }
                                else
                                {
                                    pResult += Environment.NewLine + $"Category:{catg} already Exists";
                                }


                                // Null when the category name was blank, in which case no
                                // subcategories are handled for it.
                                if (existingCatg != null)
                                {
                                    // Looked up by the raw category text from the file, which is
                                    // the same text used to build the dictionary keys.
                                    List<string> subCats =
                                        dictSubCats.ContainsKey(catg) ? dictSubCats[catg] : new List<string>();

                                    foreach (var su in subCats)
                                    {
                                        var sCatg = su;
                                        // A subcategory matches on department, category and its
                                        // own description, all trimmed and uppercased.
                                        var subCatg = _subcategories.FirstOrDefault(i =>
                                            i.Category.Department.Description.Trim().ToUpper()
                                                .Equals(department?.Trim()?.ToUpper()) &&
                                            i.Category.Description.Trim().ToUpper()
                                                .Equals(existingCatg.Description?.Trim()?.ToUpper()) &&
                                            i.Description.Trim().ToUpper().Equals(sCatg?.Trim()?.ToUpper()));
                                        if (subCatg == null)
                                        {
                                            if (!string.IsNullOrWhiteSpace(sCatg))
                                            {
                                                pResult +=
                                                    $"{Environment.NewLine}Creating SubCategory:{sCatg} in Category:{catg} in Department:{department}";
                                                // Unlike departments and categories, the subcategory
                                                // name is passed as read from the file, whatever the
                                                // TO UPPER setting.
                                                subCatg = SubCategory.Create(GlobalPM.Instance.PersistenceManager,
                                                    GlobalPM.Instance.CompanyCode, existingCatg.CategoryCode, sCatg,
                                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                                eList.Add(subCatg);
                                                _subcategories.Add(subCatg);
                                            }
                                        }
                                        else
                                        {
                                            pResult += Environment.NewLine + $"SubCategory:{sCatg} already Exists";
                                        }
                                    }
                                }
                            }
                        }
                    }

                    

                    //NOW HANDLE CHECKING BATCH SAVE
                    eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());

                    // Checked once per department. For example, 2450 pending rows plus 80 new
                    // categories and subcategories in one department gives 2530, which triggers a
                    // save here before the next department.
                    rows = eList.Count(x => x.RowState == DataRowState.Added);
                    if (rows > saveActionCount)
                    {
                        bgwSaveInventory.ReportProgress(0, $"Saving {rows} Supporting Entities");
                        // A null result, or one without SaveResult, counts as failure just like a
                        // result that is not Ok.
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if ((saveResult != null) && (saveResult.SaveResult != null))
                        {
                            if (saveResult.SaveResult.Ok)
                            {
                                pResult += Environment.NewLine + $"Batch Save Successful";
                            }
                            else
                            {
                                pResult += Environment.NewLine + $"Batch Save Failed. Exception: {saveResult.SaveResult.Exception?.Message ?? String.Empty}";
                                result = false;
                                // Returning here skips all later stages; the finally block still
                                // writes pResult to the log.
                                return result;
                            }
                        }
                        else
                        {
                            pResult += Environment.NewLine + $"Batch Save Failed. Cannot retrieve error.";
                            result = false;
                            return result;
                        }
                    }
                }


                bgwSaveInventory.ReportProgress(0, "Creating Brands");
                // Brands are processed only after every department stage has finished, so any
                // batch saves above are already done.
                var brands = _imports.Select(i => i.Brand).Distinct();
                foreach (var b in brands?.ToList())
                {
                    // Rows with no brand create nothing; their products get a null Brand and
                    // BrandId.
                    if (string.IsNullOrWhiteSpace(b)) continue;

                    // Brands match on trimmed, uppercased DisplayName.
                    RT2_5.Models.Brand brand = _brands.FirstOrDefault(i => i.DisplayName.Trim().ToUpper().Equals(b.Trim().ToUpper()));
                    if (brand == null)
                    {
                        pResult += Environment.NewLine + $"Brand:{b} does not exist, creating.";
                        // The brand is created with the file's text as written and stamped with
                        // the current employee's id; TO UPPER does not apply here.
                        brand = RT2_5.Models.Brand.Create(GlobalPM.Instance.PersistenceManager, b, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        eList.Add(brand);
                        _brands.Add(brand);
                    }
                    else
                    {
                        pResult += Environment.NewLine + $"Brand:{brand.DisplayName} already exists.";
                    }

                    //NOW HANDLE CHECKING BATCH SAVE
                    eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());

                    // Checked after each brand, so a save can happen between two brands.
                    rows = eList.Count(x => x.RowState == DataRowState.Added);
                    if (rows > saveActionCount)
                    {
                        bgwSaveInventory.ReportProgress(0, $"Saving {rows} Supporting Entities");
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if ((saveResult != null) && (saveResult.SaveResult != null))
                        {
                            if (saveResult.SaveResult.Ok)
                            {
                                pResult += Environment.NewLine + $"Batch Save Successful";
                            }
                            else
                            {
                                pResult += Environment.NewLine + $"Batch Save Failed. Exception: {saveResult.SaveResult.Exception?.Message ?? String.Empty}";
                                result = false;
                                return result;
                            }
                        }
                        else
                        {
                            pResult += Environment.NewLine + $"Batch Save Failed. Cannot retrieve error.";
                            result = false;
                            return result;
                        }
                    }
                }

                bgwSaveInventory.ReportProgress(0, "Creating Colors");
                checkpoint = "Processing Colors";
                // Distinct over the raw color text; differences in case or spacing are folded by
                // the Name match below.
                var colors = _imports.Select(i => i.Color).Distinct();
                count = 0;
                rows = colors?.Count() ?? 0;
                foreach (var c in colors?.ToList())
                {
                    count++;
                    checkpoint = $"Processing Color {count} of {rows}";
                    // Blank colors are skipped, but the counter above has already advanced, so the
                    // checkpoint numbering still counts them.
                    if (string.IsNullOrWhiteSpace(c))
                        continue;

                    // Colors match by trimmed, uppercased Name against the full color list;
                    // GetColors loads colors without a company filter.
                    Color clr = _colors.FirstOrDefault(i => i.Name.Trim().ToUpper().Equals(c.Trim().ToUpper()));
                    if (clr == null || clr.IsNullEntity)
                    {
                        pResult += Environment.NewLine + $"Color:{c} does not exist, creating.";
                        // The color text is passed as both name arguments, so the stored Name
                        // equals the file's text.
                        clr = Color.Create(GlobalPM.Instance.PersistenceManager, c, c, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        eList.Add(clr);
                        _colors.Add(clr);
                        
                    }
                    else
                    {
                        pResult += Environment.NewLine + $"Color{clr.Name} already exists.";
                    }

                    //NOW HANDLE CHECKING BATCH SAVE
                    eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());

                    // Checked after each color, the same as in the other reference stages.
                    rows = eList.Count(x => x.RowState == DataRowState.Added);
                    if (rows > saveActionCount)
                    {
                        checkpoint = "Batch Save During Process Colors";
                        pResult += $"{Environment.NewLine}Saving {rows} Supporting Entities";
                        bgwSaveInventory.ReportProgress(0, $"Saving {rows} Supporting Entities");
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if ((saveResult != null) && (saveResult.SaveResult != null))
                        {
                            if (saveResult.SaveResult.Ok)
                            {
                                pResult += Environment.NewLine + $"Batch Save Successful";
                            }
                            else
                            {
                                pResult += Environment.NewLine + $"Batch Save Failed. Exception: {saveResult.SaveResult.Exception?.Message ?? String.Empty}";
                                result = false;
                                return result;
                            }
                        }
                        else
                        {
                            pResult += Environment.NewLine + $"Batch Save Failed. Cannot retrieve error.";
                            result = false;
                            return result;
                        }

                    }
                }

                bgwSaveInventory.ReportProgress(0, $"Checking For Product Status");
                // Loads this company's product statuses; every product created below is assigned
                // the one named CORE.
                var prodStatuses = EntityTools.GetProductStatuses(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                ProductStatus prodStatus = null;
                checkpoint = "Processing ProductStatuses";
                // Any exception in this block is logged and added to pResult, and the import goes
                // on with prodStatus as it stood.
                try
                {
                    if (prodStatuses != null)
                    {
                        // Exact, case-sensitive match on the name "CORE".
                        var status = prodStatuses.FirstOrDefault(i => i.Name.Equals("CORE"));
                        if (status == null)
                        {
                            
                            // The boolean arguments are passed as given; their meaning is defined
                            // by ProductStatus.Create.
                            prodStatus = RT2_5.Models.ProductStatus.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, "CORE", "Core Product", true,
                                true, true, true, true, true,
                                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            prodStatuses.Add(prodStatus);
                            // Saved on its own, outside eList and the batch threshold, and its
                            // save result is not checked.
                            GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { prodStatus }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                        else
                        {
                            // An existing CORE status is reused, so repeated imports do not add
                            // more of them.
                            prodStatus = status;
                        }
                    }
                    else
                    {
                        
                        // Handles a null status list with the same creation arguments as the
                        // branch above.
                        prodStatus = RT2_5.Models.ProductStatus.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, "CORE",
                            "Core Product", true, true, true, true, true, true, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        prodStatuses.Add(prodStatus);
                        GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { prodStatus }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    }
                }
                catch (Exception ex)
                {
                    pResult += Environment.NewLine + "Default ProductStatus Exception: " + ex.Message;
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    
                }


                bgwSaveInventory.ReportProgress(0, $"Building Products");
                checkpoint = "Importing Products";
                count = 0;
                // Total import rows, used in the checkpoint text "Importing Product n of total".
                rows = _imports?.Count() ?? 0;
                var products = new EntityList<Product>();

                foreach (var item in _imports?.ToList())
                {
                    count++;
                    checkpoint = $"Importing Product {count} of {rows}";
                    // The progress text is updated only on every fifth row, for example rows 5, 10
                    // and 15, which keeps the UI updates down.
                    if (count % 5 == 0)
                    {
                        bgwSaveInventory.ReportProgress(0, checkpoint);
                    }
                    // Existing products are detected by SkuExtended, ignoring case and surrounding
                    // spaces, but only against the catalog loaded when the form opened. Two rows
                    // in one file with the same SkuExtended each create a product, because new
                    // products are not added to _products.
                    ProductViewModel p = _products.FirstOrDefault(i => i.SkuExtended?.ToLower().Trim() == item.SkuExtended?.ToLower().Trim());
                    if (p == null)
                    {
                        
                        // The department name is normalised the same way as the stored
                        // descriptions are compared, and a blank value falls back to "[DEFAULT]".
                        string deptName = item.Department?.Trim()?.ToUpper();
                        if (string.IsNullOrWhiteSpace(deptName))
                        {
                            deptName = "[DEFAULT]";
                        }

                        Department dept = _departments?.FirstOrDefault(i => i.Description?.Trim()?.ToUpper()?.Equals(deptName) == true);
                        // A missing category compares as an empty string, which matches only a
                        // category whose description is blank.
                        Category catg = _categories?.FirstOrDefault(i => i.Department.Description.Trim().ToUpper().Equals(deptName) && i.Description.Trim().ToUpper().Equals(item.Category?.Trim()?.ToUpper() ?? String.Empty));

                        // A subcategory is found under the matched category's description; when no
                        // category matched, that part compares against an empty string.
                        SubCategory subCateg = _subcategories?.FirstOrDefault(i => i.Category.Department.Description.Trim().ToUpper().Equals(deptName) && i.Category.Description.Trim().ToUpper().Equals(catg?.Description?.Trim()?.ToUpper() ?? String.Empty) && i.Description.Trim().ToUpper().Equals(item.SubCategory?.Trim()?.ToUpper() ?? String.Empty));
                        Brand brand = _brands?.FirstOrDefault(i => i.DisplayName.Trim().ToUpper().Equals(item.Brand?.Trim()?.ToUpper()));

                        // Description, Sku and SkuExtended come from the file, and the company and
                        // current employee come from the global context; the last two arguments
                        // are passed as given.
                        var prod = RT2_5.Models.Product.Create(GlobalPM.Instance.PersistenceManager, item.Description, item.Sku, item.SkuExtended,
                            GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, false, 0);

                        prod.ProductStatus = prodStatus;
                        // Both the navigation property and the id are set so the link holds before
                        // the product is saved.
                        prod.ProductStatusId = prodStatus.Id;
                        prod.Description2 = item.Description2;
                        prod.Description3 = item.Description3;
                        prod.Description4 = item.Description4;
                        prod.Size1 = item.Size1;
                        prod.Size2 = item.Size2;
                        prod.Color = item.Color;
                        prod.SpiffAmount = item.SpiffAmount;
                        prod.UDF1 = item.UDF1;
                        prod.UDF2 = item.UDF2;
                        prod.UDF3 = item.UDF3;
                        prod.UDF4 = item.UDF4;
                        prod.UDF5 = item.UDF5;
                        prod.UDF6 = item.UDF6;
                        prod.UDF7 = item.UDF7;
                        prod.UDF8 = item.UDF8;
                        // Price changes and price levels are allowed on every imported product,
                        // whatever the file says.
                        prod.AllowPriceChange = true;
                        prod.AllowPriceLevels = true;
                        prod.ApplyRestockingFee = item.ApplyRestockingFee;

                        // Max and Min are text in the record. "12" sets the default to 12, while
                        // "", "n/a" or "12.5" fail TryParse and leave the default the product was
                        // created with.
                        if (int.TryParse(item.Max, out int curMax))
                        {
                            prod.DefaultMax = curMax;
                        }

                        if (int.TryParse(item.Min, out int curMin))
                        {
                            prod.DefaultMin = curMin;
                        }

                        prod.IsStyleItem = item.IsStyleItem;
                        prod.EnforceSN = item.EnforceSN;
                        prod.Inactive = item.Inactive;
                        prod.InitialPrice = item.InitialPrice;
                        prod.IsArPayment = item.IsArPayment;
                        prod.IsFood = item.IsFood;
                        prod.IsLabor = false;
                        prod.IsNonInventory = item.IsNonInventory;
                        prod.IsFlashItem = item.IsFlashItem;
                        // This false overwrites the IsStyleItem value copied from the record
                        // above, so the false is what stays.
                        prod.IsStyleItem = false;
                        prod.IsTaxable = item.IsTaxable;
                        prod.IsTobacco = item.IsTobacco;
                        prod.ItemDimensions = item.Dimensions;
                        prod.ItemWeight = item.Weight;
                        // Falls back to Cost only when LastCost is exactly zero. For example,
                        // LastCost 0 and Cost 4.50 give LastCost 4.50, while AverageCost still
                        // gets 0 from the line below.
                        prod.LastCost = item.LastCost == 0M ? item.Cost : item.LastCost;
                        prod.AverageCost = item.LastCost;
                        // The last price starts equal to the initial price from the file.
                        prod.LastPrice = item.InitialPrice;
                        prod.Margin = item.Margin;
                        prod.MarkupCost = item.MarkupCost;
                        prod.MfgPartNum = item.MfgPartNum;
                        prod.MinAdvertisedPrice = item.MinAdvertisedPrice;
                        prod.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                        prod.Msrp = item.MSRP;
                        prod.Nondiscount = item.NonDiscount;
                        prod.NonReturnable = item.NonReturnable;
                        prod.Notes = item.Notes;
                        prod.NonCommission = item.NonCommission;

                        prod.Department = dept;
                        // The department must have been found above; its code is copied next to
                        // the navigation property.
                        prod.DepartmentCode = dept.DepartmentCode;
                        prod.Category = catg;
                        prod.CategoryCode = catg?.CategoryCode;

                        prod.SubCategory = subCateg;
                        // The subcategory's Id goes into the code field, which differs from
                        // category, where CategoryCode is used.
                        prod.SubCategoryCode = subCateg?.Id;

                        prod.Brand = brand;
                        prod.BrandId = brand?.Id;
                        // The selling price comes from the CatalogPrice column; the InitialPrice
                        // column only sets InitialPrice and LastPrice.
                        prod.Price = item.CatalogPrice;                        
                        // Vendors match by trimmed, uppercased name, so this finds vendors created
                        // in the first stage as well as ones that already existed.
                        RT2_5.Models.Vendor vendor = _vendors.FirstOrDefault(i => i.Name.Trim().ToUpper().Equals(item.PrimaryVendor?.Trim()?.ToUpper()));
                        prod.PrimaryVendorId = vendor?.VendorId;
                        prod.PrimaryVendor = vendor?.Name;
                        prod.PrimaryVendorItemNum = item.VendorItemNum;

                        // The vendor link is created with the product's id before the product has
                        // been saved, and with the file's Cost; the remaining arguments are passed
                        // as given.
                        ProductVendor pVendor = RT2_5.Models.ProductVendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                            prod.Id, vendor.VendorId, item.VendorItemNum,
                            item.Cost, true, false,
                            0, 0);
                        eList.Add(pVendor);
                        eList.Add(prod);                        
                        // Kept apart from eList, because the barcode stage needs these products
                        // after the save below has given them ids.
                        products.Add(prod);
                    }
                    else
                    {
                        // A product that already exists is only logged; none of its fields are
                        // updated from the file.
                        LoggingService.Instance.LogInfo($"Product {item.SkuExtended} already in database.", GlobalPM.Instance.LoggingLevel);
                    }
                    eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());

                    rows = eList.Count(x => x.RowState == DataRowState.Added);
                    // Checked after each row, so a run of many products is saved in chunks of a
                    // little over 2500 added entities.
                    if (rows > saveActionCount)
                    {
                        checkpoint = "Batch Save During Importing Products";
                        bgwSaveInventory.ReportProgress(0, $"Saving {rows} Product/Barcode Entities");
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if ((saveResult != null) && (saveResult.SaveResult != null))
                        {
                            if (saveResult.SaveResult.Ok)
                            {
                                pResult += Environment.NewLine + $"Batch Save Successful";
                            }
                            else
                            {
                                pResult += Environment.NewLine + $"Batch Save Failed. Exception: {saveResult.SaveResult.Exception?.Message ?? String.Empty}";
                                result = false;
                                return result;
                            }
                        }
                        else
                        {
                            pResult += Environment.NewLine + $"Batch Save Failed. Cannot retrieve error.";
                            result = false;
                            return result;
                        }
                    }
                }

                

                
                // Everything still pending, including the last products, is saved here. The
                // barcode stage below creates barcodes only for products whose Id is above zero.
                eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());
                if (eList.Count() > 0)
                {
                    bgwSaveInventory.ReportProgress(0, $"Saving Entities");
                    var productSave = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // Null-propagation makes a missing result count as failure, the same as a
                    // result that is not Ok.
                    if (productSave?.SaveResult?.Ok != true)
                    {
                        pResult += Environment.NewLine + $"Batch Save Failed. Exception: {productSave?.SaveResult?.Exception?.Message ?? String.Empty}";
                        result = false;
                        return result;
                    }
                }

                count = 0;
                rows = products?.Count() ?? 0;
                // Walks the products created in this run, not eList, which by now holds only
                // entities still pending.
                foreach (var product in products?.ToList())
                {
                    count++;
                    bgwSaveInventory.ReportProgress(0, $"Processing Barcodes {count} of {rows}");
                    // A product whose Id is not positive gets no barcodes and is passed over
                    // without a log entry.
                    if (product.Id > 0)
                    {
                        // The first barcode is the product's SkuExtended.
                        ProductBarcode skuBc =
                             RT2_5.Models.ProductBarcode.Create(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, product.Id,
                                product.SkuExtended, LoggingService.Instance,
                                GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                        eList.Add(skuBc);

                        // The second barcode is built from the Id, for example product 1042 gets
                        // "P-1042".
                        ProductBarcode generatedBc =
                            RT2_5.Models.ProductBarcode.Create(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, product.Id,
                                $"P-{product.Id}", LoggingService.Instance,
                                GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                        eList.Add(generatedBc);
                    }
                    eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());

                    // The same threshold applies to barcodes, two of which are added for each
                    // saved product.
                    if (eList.Where(w => w.RowState == DataRowState.Added).Count() > saveActionCount)
                    {
                        var barcodeSave = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (barcodeSave?.SaveResult?.Ok != true)
                        {
                            pResult += Environment.NewLine + $"Batch Save Failed. Exception: {barcodeSave?.SaveResult?.Exception?.Message ?? String.Empty}";
                            result = false;
                            return result;
                        }
                    }

                }


                eList.ReplaceRange(eList.Where(w => rowStateList.Contains(w.RowState)).ToList());                
                
                // Called even when nothing is pending, for example when every row already existed
                // in the catalog.
                var finalSave = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Unlike the batch saves, a failure here only sets result to false and lets the
                // method return normally.
                if (finalSave?.SaveResult?.Ok != true)
                {
                    pResult += Environment.NewLine + $"Batch Save Failed. Exception: {finalSave?.SaveResult?.Exception?.Message ?? String.Empty}";
                    result = false;
                }
                
            }
            catch (Exception ex)
            {
                // The checkpoint shows where the exception happened, for example "Importing
                // Product 57 of 120".
                pResult += Environment.NewLine + $"Exception When Importing. Checkpoint:{Environment.NewLine}{checkpoint}";
                LoggingService.Instance.LogWarning($"Exception When Importing. Checkpoint:{Environment.NewLine}{checkpoint}", GlobalPM.Instance.LoggingLevel);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return false;
            }
            finally
            {
                // Runs after every return, including the early ones in the batch checks, so the
                // full pResult log is always written.
                LoggingService.Instance.LogInfo(pResult, GlobalPM.Instance.LoggingLevel);
            }

            return result;

        }

        


        /// <summary>
        /// Starts loading the reference data as soon as the form opens; the progress panel stays
        /// visible until bgwLoadProducts_RunWorkerCompleted hides it.
        /// </summary>
        private void VendorImporter_Load(object sender, EventArgs e)
        {
            progressPanel1.Description = "Fetching Refrence Data";
            progressPanel1.Show();
            bgwLoadProducts.RunWorkerAsync();
        }
        /// <summary>
        /// Loads this company's product catalog and wraps each row in a ProductViewModel. When
        /// connected, the query uses DataSourceThenCache; otherwise it uses the Normal strategy.
        /// </summary>
        private void GetProductCatalog()
        {
            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                viewProductCatalogService prodCatalogService = new viewProductCatalogService();
                RdbQuery qry = new RdbQuery(typeof(viewProductCatalog));
                qry.AddClause(viewProductCatalog.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                // The catalog query is filtered by company code, so existence checks during save
                // only see this company's products.
                _viewProductCatalogEntities = prodCatalogService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                prodCatalogService.Dispose();

                // Appends to the list created in the constructor; this loader runs once, when the
                // form loads.
                foreach (viewProductCatalog p in _viewProductCatalogEntities.ToList())
                {
                    _products.Add(new ProductViewModel(p));
                }
            }
            catch (Exception ex)
            {
                // Null marks the catalog as not loaded, which bgwLoadProducts_RunWorkerCompleted
                // checks.
                _viewProductCatalogEntities = null;
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }
        }

        /// <summary>
        /// Replaces _brands with this company's brands, using the same connection-dependent query
        /// strategy as the catalog loader.
        /// </summary>
        public void GetBrands()
        {
            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                BrandService brandSvc = new EntityServices.Services.BrandService();
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.Brand));
                qry.AddClause(RT2_5.Models.BrandDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                // The list is replaced only on success; after an exception the earlier list is
                // kept.
                _brands = brandSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                brandSvc.Dispose();


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }
        }

        /// <summary>
        /// Replaces _departments with this company's departments, following the same query and
        /// failure pattern as GetBrands.
        /// </summary>
        public void GetDepartments()
        {

            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                DepartmentService departmentSvc = new DepartmentService();
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.Department));
                qry.AddClause(RT2_5.Models.DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                _departments = departmentSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                departmentSvc.Dispose();


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }

        }

        /// <summary>
        /// Replaces _categories with this company's categories. PerformSave reads each category's
        /// Department.Description when matching.
        /// </summary>
        public void GetCategories()
        {

            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                CategoryService dataSvc = new CategoryService();
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.Category));
                qry.AddClause(RT2_5.Models.CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                _categories = dataSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                dataSvc.Dispose();


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }

        }

        /// <summary>
        /// Replaces _subcategories with this company's subcategories, matched in PerformSave
        /// through Category and Department.
        /// </summary>
        public void GetSubCategories()
        {

            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                SubCategoryService dataSvc = new SubCategoryService();
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.SubCategory));
                qry.AddClause(RT2_5.Models.SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                _subcategories = dataSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                dataSvc.Dispose();


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }

        }

        /// <summary>
        /// Replaces _colors using a query with no clauses, so colors from every company are loaded
        /// and matched.
        /// </summary>
        public void GetColors()
        {

            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                ColorService dataSvc = new ColorService();
                RdbQuery qry = new RdbQuery(typeof(Color));


                _colors = dataSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                dataSvc.Dispose();


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }

        }

        /// <summary>
        /// Replaces _vendors with this company's vendors; PerformSave matches on their Name.
        /// </summary>
        public void GetVendors()
        {
            try
            {
                RT2_5.Models.CompanyInfo companyInfo = GlobalPM.Instance.CompanyInfo;
                VendorService dataSvc = new VendorService();
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.Vendor));
                qry.AddClause(RT2_5.Models.Vendor.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                _vendors = dataSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel);

                dataSvc.Dispose();


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);                
            }
        }


        private void tablePanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The lists load one after another. A failed load is logged and leaves that list as the
        /// constructor's empty list, so everything in it counts as missing and is created; a
        /// failed catalog load keeps Save disabled.
        /// </summary>
        private void bgwLoadProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            GetProductCatalog();

            GetDepartments();
            GetCategories();
            GetSubCategories();
            GetBrands();
            GetColors();
            GetVendors();
        }

        private void bgwLoadProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            // Save becomes available only after all reference lists are loaded, since the save
            // step matches names against them, and only when the product catalog loaded.
            btnSave.Enabled = _viewProductCatalogEntities != null;
        }

        private void bgwSaveInventory_DoWork(object sender, DoWorkEventArgs e)
        {
            // Taken at the start of each save run, so a change to the check box during the run has
            // no effect on it.
            _toUpper = chkToUpperCase.Checked;

            // Stored in a field rather than e.Result, and read back in
            // bgwSaveInventory_RunWorkerCompleted.
            _saveResult = PerformSave(_eList);



        }

        
        /// <summary>
        /// Runs after PerformSave returns. Success sets DialogResult to OK, which closes the form
        /// when it was opened with ShowDialog; failure shows an error and leaves the form open.
        /// </summary>
        private void bgwSaveInventory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            if (_saveResult)
            {
                XtraMessageBox.Show("Saved Import Successfully!");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The quoted text is the opening line of the pResult log that PerformSave writes,
                // which is the entry to look for.
                XtraMessageBox.Show("Errors in Product Creation, Check Debug log. 'Beginning Import Parsing'", "Check Debug Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void lblRecordsInImport_Click(object sender, EventArgs e)
        {

        }

        private void lblBadDataRecords_Click(object sender, EventArgs e)
        {

        }

        private void hyperlinkLBadRecords_Click(object sender, EventArgs e)
        {
            // With no bad records, or a null list, the click does nothing.
            if(_badRecords?.Any()!= true) return;

            // The viewer gets the same list instance that ParseFile fills, and the using block
            // disposes it once the dialog closes.
            using (ViewBadInvImportRecords viewBadInvImportRecords = new ViewBadInvImportRecords(_badRecords))
            {
                viewBadInvImportRecords.ShowDialog();
            }
            
        }

        private void bgwSaveInventory_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the message passed as UserState to ReportProgress; the percentage is ignored.
            progressPanel1.Description = $"{e.UserState}";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the caller, which closes the form when it was opened with
            // ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
