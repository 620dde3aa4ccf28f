/*
 * Imports a delimited receipt-detail file, previews its rows in a grid, and on save turns them
 * into transactions, detail lines, tenders and any missing products through the shared persistence
 * manager. Browse reads the file, picks a delimiter from its first line and parses the rows into
 * _imports, which feeds the grid through bsImportRecords. Save points _importProcessList at that
 * same list and starts bgwImport. Its DoWork loads reference data, groups rows by receipt number,
 * builds entities, saves a batch whenever added rows pass 5000, saves the rest at the end, and
 * stores the outcome in _saveResult. RunWorkerCompleted reads that flag to close the dialog or
 * show an error.
 */
#region Using Directives

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWaitForm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAccess_DTO = EntityServices.DTO;
using Entities = RT2_5.Models;
using Models = HeadOffice2_5.Imports.Models;
using ViewModels = EntityServices.ViewModels;
using Utils = EntityServices.Utilities;
using DevExpress.XtraEditors.Repository;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using EntityServices.Interfaces;
using EntityServices.Utilities;
using CustomerViewModel = HeadOffice2_5.ViewModels.CustomerViewModel;

#endregion

namespace HeadOffice2_5.Imports
{
    using Services = EntityServices.Services;

    public class ReceiptImporter1_3 : XtraForm
    {
        #region Declarations and Properties

        /// <summary>
        /// Every line of the last browsed file, replaced on each browse; only its first line is
        /// read here, as the header shown to the user and scanned for the delimiter.
        /// </summary>
        List<string> _bodyList = null;
        /// <summary>
        /// Records parsed from the last browsed file and bound to the grid; the constructor and
        /// ParseFile each give a list, so it is not null when Save reads it.
        /// </summary>
        List<Models.ReceiptDetailImportRecord1_3> _imports = null;
        private IdeaBlade.Persistence.EntityList<Entities.Transaction> _employeeEntities;
        private ObservableCollection<EntityServices.ViewModels.TransactionViewModel> _employees;
        /// <summary>
        /// Delimiter found by SetSettings and passed to FileUtilities.ParseFile. It is null before
        /// the first browse and an empty string when no separator wins the count in SetSettings.
        /// </summary>
        private string _delimeter = null;
        /// <summary>
        /// Holds the same list object as _imports, not a copy, assigned on the UI thread just
        /// before the worker starts so DoWork reads a field that is no longer changed while it
        /// runs.
        /// </summary>
        private List<Models.ReceiptDetailImportRecord1_3> _importProcessList;
        /// <summary>
        /// Written at the end of DoWork and read by RunWorkerCompleted, which BackgroundWorker
        /// raises only after DoWork has returned, so the flag is final when read.
        /// </summary>
        private bool _saveResult = false;
        /// <summary>
        /// Set during DoWork when a department described as DEFAULT or [DEFAULT] exists, and its
        /// code goes onto each new product. The field is not reset between runs, so a value from an
        /// earlier save in the same form stays if the lookup later finds nothing.
        /// </summary>
        private DepartmentViewModel _defaultDepartment = null;
        #endregion Declarations and Properties

        #region Constructor
        /// <summary>
        /// Builds the designer controls first, then gives every collection field an empty instance
        /// so browsing or saving before a file is loaded works on empty lists rather than null.
        /// </summary>
        public ReceiptImporter1_3()
        {
            this.InitializeComponent();
            _employeeEntities = new IdeaBlade.Persistence.EntityList<Entities.Transaction>();
            _employees = new ObservableCollection<EntityServices.ViewModels.TransactionViewModel>();
            _imports = new List<Models.ReceiptDetailImportRecord1_3>();
            _bodyList = new List<string>();
        }

        #endregion Constructor
        #region Event Handlers

        /// <summary>
        /// Picks a file, checks it exists, reads its lines, detects the delimiter from the first
        /// line, shows that line, then parses and binds the records. SetSettings must run before
        /// ParseFile, because ParseFile passes _delimeter to the parser. Any exception is logged,
        /// and the form keeps whatever state the steps before the failure had set.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                var FileName = GetFileName();

                // An empty name comes back when the dialog is cancelled or fails, and the path,
                // header and grid from the previous file stay as they are.
                if (string.IsNullOrWhiteSpace(FileName))
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(FileName))
                {
                    this.txtFilePath.Text = FileName;

                    // The path is shown first and cleared again if the file is gone by the time it
                    // is checked, with a message and no parsing.
                    if (!File.Exists(FileName))
                    {
                        FileName = string.Empty;
                        this.txtFilePath.Text = string.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }

                    // The whole file is read into memory. For an empty file FirstOrDefault returns
                    // null, SetSettings then throws inside its own try and logs it, and _delimeter
                    // keeps its earlier value.
                    this._bodyList = File.ReadAllLines(FileName).ToList();
                    var header = _bodyList.FirstOrDefault();

                    SetSettings(header);

                    this.txtHeader.Text = header;

                    // Parsing opens the file again by path; it does not use _bodyList.
                    _imports = ParseFile(FileName);

                    // The grid reads the records through the binding source, so replacing its
                    // DataSource on each browse refreshes the preview.
                    bsImportRecords.DataSource = _imports;
                    gcImportRecords.DataSource = bsImportRecords;
                }
            }
            catch (System.Exception ex)
            {
                _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Shows an open dialog filtered to .csv and .txt and returns the chosen path on OK or Yes.
        /// Any other result, or an exception, which is logged first, gives an empty string, which
        /// btnBrowse_Click treats as no choice.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog() { DefaultExt = ".csv", Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt", RestoreDirectory = true };
                var openFileDialogResult = openFileDialog.ShowDialog();
                if (openFileDialogResult == DialogResult.OK || openFileDialogResult == DialogResult.Yes)
                {
                    return openFileDialog.FileName;
                }
            }
            catch (System.Exception ex)
            {
                _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Counts commas, pipes and tabs in the header and keeps whichever separator clearly
        /// dominates. For example "a,b,c|d" has 2 commas, 1 pipe and 0 tabs, giving ",". A tie such
        /// as "a,b|c" (1 and 1) leaves an empty string unless tabs beat both, and "a\tb\tc,d" (2
        /// tabs, 1 comma) gives a tab. A header with none of the three also gives an empty string.
        /// </summary>
        private void SetSettings(string h)
        {
            try
            {
                var commaCount = h.Count(i => i == ',');
                var lineCount = h.Count(i => i == '|');
                var tabCount = h.Count(i => i == '\t');

                var delimeter = string.Empty;

                // Comma and pipe are weighed against each other first; equal counts pick neither
                // here.
                if (commaCount > lineCount)
                {
                    delimeter = ",";
                }
                else if (lineCount > commaCount)
                {
                    delimeter = "|";
                }

                // Tab overrides the comma-or-pipe result only when its count is strictly greater
                // than both of theirs.
                if (tabCount > commaCount && tabCount > lineCount)
                {
                    delimeter = "\t";
                }

                _delimeter = delimeter;
            }
            catch (System.Exception ex)
            {
                _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Returns an empty list when the file no longer exists, when the parser returns null, or
        /// when it throws (logged), so callers always receive a list to bind.
        /// </summary>
        private List<Models.ReceiptDetailImportRecord1_3> ParseFile(string mappedOutputFileName)
        {
            var retVal = new List<Models.ReceiptDetailImportRecord1_3>();

            if (!File.Exists(mappedOutputFileName))
            {
                return retVal;
            }

            try
            {
                // Parsing into ReceiptDetailImportRecord1_3 is delegated to
                // FileUtilities.ParseFile with the delimiter chosen by SetSettings.
                var entries = EntityServices.Utilities.FileUtilities.ParseFile<Models.ReceiptDetailImportRecord1_3>(mappedOutputFileName, Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, delimiter: _delimeter);
                retVal = entries ?? retVal;
            }
            catch (Exception ex)
            {
                _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return retVal;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and reports Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ignores the click while an import is running, because RunWorkerAsync throws
        /// InvalidOperationException on a busy worker. Otherwise it hands the parsed list to the
        /// worker, shows the progress panel and starts DoWork on a background thread.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (bgwImport.IsBusy)
            {
                return;
            }

            this._importProcessList = this._imports;
            this.progressImport.Show();
            bgwImport.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread and touches no control directly; all screen updates go through
        /// ReportProgress. It loads reference data, makes sure a CORE product status exists, turns
        /// each receipt group into entities, saves in batches and then once at the end, and finally
        /// sets _saveResult. An exception anywhere in the outer try marks the run as failed.
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Collects step timings, counts and errors into one text that is written to the trace
            // log at the end; it starts with the phrase the failure message tells the user to
            // search the log for.
            var processTimer = $"Starting 1.3 Receipt Import";
            // Every entity created in this run goes here, and the batch and final saves take their
            // rows from it.
            var entityList = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
            // A batch save runs when the Added rows in entityList exceed this number. The check
            // follows each receipt, so a batch can pass 5000 by up to one receipt's entities:
            // 4,990 added plus a receipt of 30 gives 5,020 and triggers it.
            var importBatch = 5000;

            var importCountSaveError = false;
            // overAllTime spans all the loading steps; stepTime is passed by ref to
            // LogLineUtil.Timing after each step for per-step figures.
            var overAllTime = System.Diagnostics.Stopwatch.StartNew();
            var stepTime = System.Diagnostics.Stopwatch.StartNew();

            try
            {
                this.bgwImport.ReportProgress(0, "Loading Product Catalog");
                // Products created in this run, kept so their stored ids can be copied back into
                // productList after a successful batch save.
                var productEntityList = new IdeaBlade.Persistence.EntityList<Entities.Product>();

                var productList = new List<EntityServices.ViewModels.ProductBaseViewModel>();

                // Loads every viewProductMinimal row (the query has no clauses) as
                // ProductBaseViewModel. productList is later searched by SkuExtended and grows as
                // new products are created, so a SKU seen twice in the file is created once.
                using (var ps = new Services.viewProductMinimalService())
                {
                    var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Entities.viewProductMinimal));

                    var productMinimalEnityList = ps.ToEntityList(GlobalPM.Instance.PersistenceManager, Services.LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (Entities.viewProductMinimal pEntity in productMinimalEnityList)
                    {
                        var viewModel = new ProductBaseViewModel(pEntity);
                        productList.Add(viewModel);
                    }
                }

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Product Catalog", ref stepTime);

                this.bgwImport.ReportProgress(0, "Loading Stores");
                var storeEntityList = new IdeaBlade.Persistence.EntityList<Entities.InvGroup>();
                // Stores are fetched for the current company code and later matched to each
                // receipt by display name.
                using (var s = new EntityServices.Services.InvGroupService())
                {
                    var invGroupDTO = new EntityServices.DTO.InvGroupDTO();
                    invGroupDTO.CompanyCode = GlobalPM.Instance.CompanyCode;
                    storeEntityList = s.SearchBy(GlobalPM.Instance.PersistenceManager, invGroupDTO, Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Stores", ref stepTime);

                this.bgwImport.ReportProgress(0, "Loading Workstations");
                var workstations = new Dictionary<long, Entities.Workstation>();
                using (var ws = new EntityServices.Services.WorkstationService())
                {
                    var workstationSearchDTO = new EntityServices.DTO.WorkstationSearchDTO(GlobalPM.Instance.CompanyCode, 0, false);
                    var workstationEntityList = ws.SearchBy(GlobalPM.Instance.PersistenceManager, workstationSearchDTO, Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Workstations are keyed by store id, keeping only the first one per store, so
                    // a store with several workstations always gets that first one on its imported
                    // lines.
                    workstations = workstationEntityList.GroupBy(g => g.InvGroupId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
                }

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Workstations", ref stepTime);

                this.bgwImport.ReportProgress(0, "Loading Employees");
                var employees = new IdeaBlade.Persistence.EntityList<Entities.Employee>();
                using (var es = new EntityServices.Services.EmployeeService())
                {
                    // Employees of the company, later matched to each receipt's cashier user name.
                    employees = es.GetByCompanyCode(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Employees", ref stepTime);

                this.bgwImport.ReportProgress(0, "Loading TransactionTypes");
                var transactionTypes = new IdeaBlade.Persistence.EntityList<Entities.TransactionType>();
                using (var tts = new Services.TransactionTypeService())
                {
                    var transactionTypeSearchDTO = new EntityServices.DTO.TransactionTypeSearchDTO();
                    transactionTypeSearchDTO.CompanyCode = GlobalPM.Instance.CompanyCode;
                    transactionTypeSearchDTO.ExcludeNonReceipt = true;
                    // ExcludeNonReceipt is set, so only receipt transaction types are loaded and
                    // can match the file's TransactionType through Display.
                    transactionTypes = tts.SearchBy(GlobalPM.Instance.PersistenceManager, transactionTypeSearchDTO, Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading TransactionTypes", ref stepTime);

                this.bgwImport.ReportProgress(0, "Loading Customers");
                List<CustomerViewModel> customerRecords = new List<CustomerViewModel>();
                using (var cs = new Services.viewCustomerLiteService())
                {
                    var customerSearchDTO = new DataAccess_DTO.CustomerSearchDTO();
                    customerSearchDTO.CompanyCode = GlobalPM.Instance.CompanyCode;

                    var customerEntityLiteList = cs.SearchBy(GlobalPM.Instance.PersistenceManager, customerSearchDTO, Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (Entities.viewCustomerLite cEntity in customerEntityLiteList)
                    {
                        customerRecords.Add(new CustomerViewModel(cEntity));
                    }

                    // The count of loaded customers is written into the log text for checking
                    // matches afterwards.
                    processTimer = $"{processTimer}{Environment.NewLine}Retrieved {customerRecords.Count} existing Customers";
                }
                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Customers", ref stepTime);

                this.bgwImport.ReportProgress(0, "Loading TenderTypes");
                List<EntityServices.ViewModels.TenderTypeViewModel> tenderTypeRecords = new List<EntityServices.ViewModels.TenderTypeViewModel>();
                using (var tts = new Services.TenderTypeService())
                {
                    var tenderTypeSearchDTO = new DataAccess_DTO.TenderTypeSearchDTO(GlobalPM.Instance.CompanyCode);

                    // Tender types are wrapped as view models and matched later by their
                    // TenderType text.
                    var tenderTypeEntityList = tts.SearchBy(GlobalPM.Instance.PersistenceManager, tenderTypeSearchDTO, Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (Entities.TenderType cEntity in tenderTypeEntityList)
                    {
                        tenderTypeRecords.Add(new EntityServices.ViewModels.TenderTypeViewModel(cEntity));
                    }
                }

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading TenderTypes", ref stepTime);

                this.bgwImport.ReportProgress(0, "Retrieving Existing TransactionNumbers");
                var existingTransactionNumberList = new List<string>();
                // Transaction numbers already stored are used to skip receipts imported before.
                // Numbers created during this run are added too, so two groups that become the
                // same after trimming ("R1" and "R1 ") produce only one transaction.
                existingTransactionNumberList = GetExistingTransactionNumbers();

                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading TransactionNumbers", ref stepTime);
                processTimer = processTimer + $"{Environment.NewLine}Existing TransactionNumber Count: {existingTransactionNumberList.Count}";

                this.bgwImport.ReportProgress(0, "Retrieving Default Department");

                // Looks for a department whose Description is DEFAULT or [DEFAULT]: two EQ clauses
                // joined by the Or operator added after them. The first match becomes
                // _defaultDepartment, and null or a null entity leaves the field unchanged.
                using (var ds = new Services.DepartmentService())
                {
                    var d = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Entities.Department));
                    d.AddClause(Entities.DepartmentDataRow.DescriptionEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, "DEFAULT");
                    d.AddClause(Entities.DepartmentDataRow.DescriptionEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, "[DEFAULT]");
                    d.AddOperator(IdeaBlade.Persistence.EntityBooleanOp.Or);

                    // This query passes the logging level from DebugSettings, while the other
                    // loads pass the one from GlobalPM.
                    var deparments = ds.ToEntityList(GlobalPM.Instance.PersistenceManager, Services.LoggingService.Instance, d, GlobalPM.Instance.GetQueryStrategy(), HeadOffice2_5.Configuration.DebugSettings.Default.LoggingLevel);

                    Entities.Department defaultDepartment = deparments != null ? deparments.FirstOrDefault() : null;

                    if (defaultDepartment != null && !defaultDepartment.IsNullEntity)
                    {
                        _defaultDepartment = new DepartmentViewModel(defaultDepartment);
                    }
                }

                this.bgwImport.ReportProgress(0, "Retrieving Store TaxRates");
                var storeTaxRatesList = new Dictionary<string, long>();
                using (var trs = new EntityServices.Services.TaxRateService())
                {
                    var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Entities.TaxRate));
                    query.AddClause(Entities.TaxRateDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    var tr = trs.ToEntityList(GlobalPM.Instance.PersistenceManager, Services.LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Tax rates are keyed by ZipCode with the first rate's Id per zip, so each
                    // detail line can take the rate for its store's zip.
                    storeTaxRatesList = tr.GroupBy(g => g.ZipCode).ToDictionary(x => x.Key, y => y.FirstOrDefault().Id);
                }

                // The false flag passed to Timing here and for the overall time below differs from
                // the other timing calls.
                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Store TaxRates", ref stepTime, false);
                processTimer = processTimer + EntityServices.LogLineUtil.Timing($"{Environment.NewLine}Loading Data Full Process", ref overAllTime, false);

                this.bgwImport.ReportProgress(0, "Grouping Transactions");

                //Group transactions by receipt
                var gh = _importProcessList.GroupBy(g => g.ReceiptNum);
                // GroupBy is deferred, so gh.Count() here, the count below and the foreach each
                // enumerate _importProcessList again. Grouping uses ReceiptNum as given, before
                // any trimming.
                processTimer = $"{processTimer}{Environment.NewLine}Sales Receipt Count: " + gh.Count();
                processTimer = $"{processTimer}{Environment.NewLine}Sales Detail Count: " + _importProcessList.Count;

                //Loop Through The Transactions
                var processCount = 0;
                var totalCount = gh.Count();
                // The first progress message shows 0 of the total before any receipt is processed.
                bgwImport.ReportProgress(0, $"Processing Receipt {processCount} of {totalCount}");

                // Employee counts include receipts that fall back to the logged-in employee as not
                // found.
                var employeeFoundCount = 0;
                var employeeNotFoundCount = 0;
                var ordersWithInvalidReceipts = 0;

                //Check For Default ProductStatus
                var ProductStatuses = EntityServices.Utilities.EntityTools.GetProductStatuses(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(),EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // Status assigned to every product created in this run. It is found by the exact
                // name CORE or created and saved at once, so its Id can be set on new products.
                Entities.ProductStatus core = null;
                var processName = "Processing ProductStatuses";

                try
                {
                    if (ProductStatuses != null)
                    {
                        //Core Status
                        var defaultStatus = ProductStatuses.FirstOrDefault(i => i.Name.Equals("CORE"));

                        // If no status is named exactly CORE (case-sensitive Equals), a new one is
                        // created with all six flags true, added to the loaded list and saved on
                        // its own before any product uses it.
                        if (defaultStatus == null)
                        {
                            core = Entities.ProductStatus.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, "CORE", "Core Product", true, true, true, true, true, true, Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            ProductStatuses.Add(core);
                            GlobalPM.Instance.SaveEntitesSafely(new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>() { core }, Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                        else
                        {
                            core = defaultStatus;
                        }
                    }
                    else
                    {
                        core = Entities.ProductStatus.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, "CORE", "Core Product", true, true, true, true, true, true, Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        ProductStatuses.Add(core);
                        GlobalPM.Instance.SaveEntitesSafely(new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>() { core }, Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    }
                }
                catch (Exception ex)
                {
                    // When this block throws, core can stay null. A later new product then fails
                    // at core.Id, and the outer catch records the run as failed.
                    processTimer = $"{processTimer}{Environment.NewLine}Default ProductStatus Exception: {ex.Message}";
                    _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }

                this.bgwImport.ReportProgress(0, "Building Products");

                var customerFoundCount = 0;
                var customerNotFoundCount = 0;
                var storeFoundCount = 0;
                var storeNotFoundCount = 0;
                var workstationFoundCount = 0;
                var workstationNotFoundCount = 0;

                // Each group is one receipt. Its first row gives the transaction-level fields, and
                // every row in the group gives product and detail data.
                foreach (var g in gh)
                {
                    processCount++;
                    bgwImport.ReportProgress(0, $"Processing Receipt {processCount} of {totalCount}");
                    var transactionSaveList = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                    // Store, type, cashier, customer, totals, dates, notes and tender come only
                    // from the first row, so differing values on later rows of the same receipt
                    // are not read.
                    var first = g.FirstOrDefault();
                    var transactionDetails = g.ToList();

                    // A trimmed blank number, or one already stored or already created in this
                    // run, sends the whole group to ordersWithInvalidReceipts.
                    var transactionNumber = first.ReceiptNum?.Trim() ?? string.Empty;

                    if (!string.IsNullOrWhiteSpace(transactionNumber) && !existingTransactionNumberList.Contains(transactionNumber))
                    {
                        // The original price is the sum of each row's DetailOrigPrice, not
                        // multiplied by quantity, plus the receipt-level discount: rows of 10.00
                        // and 5.50 with a discount of 2.00 give 17.50.
                        var origPrice = transactionDetails.Sum(x => x.DetailOrigPrice) + first.WholeReceiptDisc;
                        // The type is matched case-insensitively on Display; no match gives 0,
                        // which makes the check below skip the receipt.
                        var transactionTypeId = transactionTypes?.Find(x => x.Display.ToLower().Equals(first.TransactionType.ToLower()))?.Id ?? 0;
                        // Stores are matched on trimmed, case-insensitive DisplayName.
                        var store = storeEntityList.Find(x => x.DisplayName.ToLower().Trim().Equals(first.StoreName.ToLower().Trim()));
                        CustomerViewModel customer = null;

                        // A customer is looked up only when CustomerId is present and not the
                        // literal text NULL, and it must match id, first name and last name
                        // exactly and with case. A missed customer does not stop the import; the
                        // transaction's CustomerCode is then null.
                        if (!string.IsNullOrWhiteSpace(first.CustomerId) && !first.CustomerId.Equals("NULL"))
                        {
                            customer = customerRecords?.Find(x => string.Equals(x.CustomerId, first.CustomerId) && string.Equals(x.FirstName, first.CustomerFirstName) && string.Equals(x.LastName, first.CustomerLastName));

                            if (customer == null)
                            {
                                customerNotFoundCount++;
                            }
                            else
                            {
                                customerFoundCount++;
                            }
                        }

                        // The receipt is built only with a real store and a type id above zero; a
                        // matched store with an unknown type is still counted under
                        // storeNotFoundCount.
                        if (store != null && !store.IsNullEntity && transactionTypeId > 0)
                        {
                            storeFoundCount++;

                            // Stores with no workstation entry get null here and are counted under
                            // workstationNotFoundCount.
                            var workstation = workstations.ContainsKey(store.InvGroupId) ? workstations[store.InvGroupId] : null;

                            if (workstation != null && !workstation.IsNullEntity)
                            {
                                EntityServices.Services.LoggingService.Instance.LogInfo($"Cashier Username:{first.CashierUserName}", GlobalPM.Instance.LoggingLevel);
                                workstationFoundCount++;
                                // The cashier is matched by trimmed, case-insensitive user name.
                                // When no employee matches, the logged-in employee from GlobalPM
                                // is used, so the receipt is still imported.
                                var employee = employees.Find(x => x.UserName.ToLower().Trim().Equals(first.CashierUserName.ToLower().Trim()));

                                if (employee == null || employee.IsNullEntity)
                                {
                                    employee = GlobalPM.Instance.Employee;
                                    employeeNotFoundCount++;
                                }
                                else
                                {
                                    employeeFoundCount++;
                                }

                                if (employee != null && !employee.IsNullEntity)
                                {
                                    // The number is recorded as soon as the receipt is committed
                                    // to, so a later group with the same trimmed number is
                                    // skipped.
                                    existingTransactionNumberList.Add(transactionNumber);
                                    var status = first.TransactionStatus;
                                    // A blank status becomes Complete.
                                    if (string.IsNullOrWhiteSpace(status))
                                    {
                                        status = "Complete";
                                    }

                                    // The same employee is passed for both employee arguments, and
                                    // SubTotal, Total and Tax come from the first row.
                                    var transaction = Entities.Transaction.Create(GlobalPM.Instance.PersistenceManager,
                                                                                  GlobalPM.Instance.CompanyCode,
                                                                                  store,
                                                                                  workstation,
                                                                                  employee,
                                                                                  employee, //Ring = Cashier
                                                                                  status,
                                                                                  transactionTypeId, transactionNumber,
                                                                                  first.SubTotal, origPrice, first.Total, first.Tax);

                                    // Dates that do not parse leave whatever Transaction.Create
                                    // set; the end date also becomes the tender timestamp fallback
                                    // below.
                                    if (DateTime.TryParse(first.StartDate, out var sdate))
                                    {
                                        transaction.StartDate = sdate;
                                    }

                                    if (DateTime.TryParse(first.EndDate, out var edate))
                                    {
                                        transaction.EndDate = edate;
                                    }

                                    transaction.CustomerCode = customer?.CustomerCode;
                                    transaction.Notes1 = first.Notes1;
                                    transaction.Notes2 = first.Notes2;
                                    transaction.Notes3 = first.Notes3;
                                    transaction.Notes4 = first.Notes4;
                                    transaction.NotesLong = first.NotesLong;

                                    // The transaction joins entityList here, and is saved only by
                                    // a batch or the final save.
                                    entityList.Add(transaction);

                                    // The rate is found by the store's zip. No zip, or no rate for
                                    // it, gives 0, and the detail lines then get a null TaxRateId.
                                    var invgroup = transaction?.InvGroup?.Zip ?? string.Empty;
                                    var taxRateId = storeTaxRatesList.ContainsKey(invgroup) ? storeTaxRatesList[invgroup] : 0;

                                    foreach (Models.ReceiptDetailImportRecord1_3 transactionDetail in transactionDetails)
                                    {
                                        var sku = transactionDetail.Sku.Trim();
                                        var skuExtended = transactionDetail.SkuExtended.Trim();
                                        // Products are matched on trimmed, case-insensitive
                                        // SkuExtended against both the loaded catalogue and
                                        // products created earlier in this run.
                                        var product = productList.Find(x => x.SkuExtended.ToLower().Trim().Equals(skuExtended.ToLower()));
                                        if (product == null)
                                        {
                                            //New Product
                                            var pr = Entities.Product.Create(GlobalPM.Instance.PersistenceManager, transactionDetail.ProductDescription, transactionDetail.Sku, skuExtended, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId);
                                            if (pr != null && !pr.IsNullEntity)
                                            {
                                                var productSaveList = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                                                // Price is the row's original price; the status is
                                                // CORE and the department is the default one when
                                                // found.
                                                pr.Price = transactionDetail.DetailOrigPrice;
                                                pr.IsFlashItem = transactionDetail.IsFlashItem;
                                                pr.ProductStatusId = core.Id;
                                                pr.DepartmentCode = _defaultDepartment?.DepartmentCode;

                                                entityList.Add(pr);
                                                productSaveList.Add(pr);

                                                productEntityList.Add(pr);

                                                // A barcode with the SkuExtended value is created
                                                // for the new product's Id and saved together with
                                                // it.
                                                var barcode = Entities.ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, pr.Id, skuExtended, Services.LoggingService.Instance, HeadOffice2_5.Configuration.DebugSettings.Default.LoggingLevel);

                                                entityList.Add(barcode);
                                                productSaveList.Add(barcode);

                                                try
                                                {
                                                    // The product and barcode are saved right away. A
                                                    // failure there is not reported, and both stay in
                                                    // entityList so the batch or final save writes them
                                                    // later.
                                                    GlobalPM.Instance.PersistenceManager.SaveChanges(productSaveList);
                                                }
                                                catch
                                                {

                                                }

                                                // The view model joins productList so later rows
                                                // with the same SkuExtended reuse this product
                                                // instead of creating another.
                                                product = new ProductBaseViewModel(pr);

                                                productList.Add(product);
                                            }
                                        }

                                        // Product is null only when Product.Create returned null
                                        // or a null entity; that row then adds no detail lines.
                                        if (product != null)
                                        {
                                            // Units still to flag as returned. For example, a
                                            // quantity of 3 with a return quantity of 1 gives 1,
                                            // so the first unit line gets IsReturned true and the
                                            // other two get false.
                                            var qty = transactionDetail.DetailReturnQty;

                                            // One TransactionDetail per unit, each with Quantity 1
                                            // and a line total equal to the unit price, so
                                            // DetailQuantity 3 yields three lines; zero or a
                                            // negative quantity yields none.
                                            for (var i = 0; i < transactionDetail.DetailQuantity; i++)
                                            {
                                                // Every line uses the first row's TaxEstimatedRate
                                                // and the store's id.
                                                var ed = Entities.TransactionDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, store.InvGroupId, transaction.Id, first.TaxEstimatedRate);

                                                ed.Quantity = 1;
                                                ed.Cost = transactionDetail.Cost;
                                                ed.OrigPrice = transactionDetail.DetailOrigPrice;
                                                ed.UnitPrice = transactionDetail.DetailPrice;
                                                ed.TotalLineItemPrice = transactionDetail.DetailPrice;
                                                ed.DiscountReason = transactionDetail.DetailDiscReason;
                                                ed.DiscPerc = transactionDetail.DetailDiscPerc;
                                                // The id comes from the view model, so lines for a
                                                // product created in this run carry its id as it
                                                // stands when the line is built.
                                                ed.ProductId = product.ProductId;
                                                ed.IsArPayment = transactionDetail.DetailIsArPayment;
                                                ed.IsPriceLevelUsed = transactionDetail.DetailIsPriceLevelUsed;
                                                ed.WorkstationId = workstation.WorkstationId;
                                                ed.Tax = transactionDetail.DetailTax;
                                                // A rate id of 0 means no rate was found for the
                                                // store's zip, stored as null.
                                                if (taxRateId > 0)
                                                {
                                                    ed.TaxRateId = taxRateId;
                                                }
                                                else
                                                {
                                                    ed.TaxRateId = null;
                                                }

                                                if (qty > 0)
                                                {
                                                    qty--;
                                                    ed.IsReturned = true;
                                                }
                                                else
                                                {
                                                    ed.IsReturned = false;
                                                }

                                                // Each unit line joins entityList and is saved with
                                                // the transaction.
                                                entityList.Add(ed);
                                            }
                                        }
                                    }

                                    // The tender name is lower-cased and trimmed, and credit card
                                    // is mapped to the CREDIT/DEBIT tender; only one tender, from
                                    // the first row, is created per receipt.
                                    var tenderSearch = first.TenderType.ToLower().Trim();
                                    if (tenderSearch.Equals("credit card"))
                                    {
                                        tenderSearch = "CREDIT/DEBIT".ToLower().Trim();
                                    }

                                    // An unknown tender type leaves the receipt without a tender
                                    // record while its transaction and lines are still saved.
                                    var tenderType = tenderTypeRecords.Find(x => x.TenderType.ToLower().Trim().Equals(tenderSearch));
                                    if (tenderType != null)
                                    {
                                        // The timestamp is the parsed TenderTimeStamp, else the
                                        // transaction's EndDate, else the current time.
                                        DateTime? tenderTimeStamp = transaction.EndDate;
                                        if (DateTime.TryParse(first.TenderTimeStamp, out var tDate))
                                        {
                                            tenderTimeStamp = tDate;
                                        }

                                        // The tender carries the store, workstation, employee,
                                        // transaction and the first row's TenderTotal; IsRefunded
                                        // is set false.
                                        var receiptTenderEntity = Entities.ReceiptTender.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, store.InvGroupId, workstation.WorkstationId, employee.EmployeeId, transaction.Id, tenderType.Id, tenderType.TenderType, first.TenderTotal);
                                        receiptTenderEntity.TenderTimeStamp = tenderTimeStamp ?? DateTime.Now;
                                        receiptTenderEntity.IsRefunded = false;

                                        entityList.Add(receiptTenderEntity);
                                    }
                                }
                            }
                            else
                            {
                                workstationNotFoundCount++;
                            }
                        }
                        else
                        {
                            storeNotFoundCount++;
                        }

                        // Rows still marked Added count toward the batch threshold; the check runs
                        // after every receipt whose number passed, whether or not entities were
                        // built.
                        var addedCount = entityList.Count(x => x.RowState == System.Data.DataRowState.Added);

                        if (addedCount > importBatch)
                        {
                            // Entities are de-duplicated by PrimaryKey, keeping the first, and
                            // only Added or Modified ones are sent to SaveEntitesSafely.
                            var part = entityList.GroupBy(p => p.PrimaryKey).Select(s => s.FirstOrDefault()).ToList();
                            var entityListBatch = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                            entityListBatch.AddRange(part.Where(w => w.RowState == System.Data.DataRowState.Added || w.RowState == System.Data.DataRowState.Modified).ToList());

                            var saveResult = GlobalPM.Instance.SaveEntitesSafely(entityListBatch, Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (saveResult != null && saveResult.SaveResult != null)
                            {
                                if (saveResult.SaveResult.Ok)
                                {
                                    processTimer += $"{Environment.NewLine}Batch Save Successful";
                                    // After a good save, entityList is handed to ReplaceRange with
                                    // only its rows that are still Added or Modified.
                                    var updateList = entityList.Where(w => w.RowState.Equals(DataRowState.Added) || w.RowState.Equals(DataRowState.Modified)).ToList();
                                    entityList.ReplaceRange(updateList);

                                    // A view model whose ProductId is still below zero is matched
                                    // to a created product by SkuExtended and given that product's
                                    // Id, so later detail lines carry it.
                                    foreach (var product in productEntityList)
                                    {
                                        var unsavedProduct = productList.FirstOrDefault(f => f.ProductId < 0 && f.SkuExtended.Equals(product.SkuExtended));
                                        if (unsavedProduct != null)
                                        {
                                            unsavedProduct.ProductId = product.Id;
                                        }
                                    }
                                }
                                else
                                {
                                    // A failed batch records the message, marks the run failed and
                                    // leaves the receipt loop; the summary and final save below
                                    // are then skipped.
                                    processTimer = processTimer + $"{Environment.NewLine}Batch Save Failed. Exception: {saveResult.SaveResult.Exception?.Message ?? string.Empty}";
                                    importCountSaveError = true;
                                    break;
                                }
                            }
                            else
                            {
                                // With no save result, the first entity carrying a RowError
                                // supplies the message, with the transaction number added when it
                                // is a TransactionDetail.
                                var Error = entityList.Where(w => !string.IsNullOrWhiteSpace(w.RowError)).ToList();
                                var errorMessage = "Cannot retrieve error.";
                                if (Error != null && Error.Count > 0)
                                {
                                    var firstError = Error.FirstOrDefault();
                                    if (firstError != null && !firstError.IsNullEntity)
                                    {
                                        errorMessage = $"Entity Type: {firstError.GetType()}, RowError: {firstError.RowError}";
                                        if (firstError.GetType() == typeof(Entities.TransactionDetail))
                                        {
                                            var td = (Entities.TransactionDetail)firstError;
                                            if (td != null && !td.IsNullEntity)
                                            {
                                                errorMessage = $"{errorMessage}, TransactionNumber: {td?.Transaction?.TransactionNumber}";
                                            }
                                        }
                                    }
                                }

                                processTimer = processTimer + $"{Environment.NewLine}Batch Save Failed. {errorMessage}";
                                importCountSaveError = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        ordersWithInvalidReceipts++;
                    }
                }

                // The summary and final save run only when no batch failed; batches already saved
                // stay saved either way.
                if (!importCountSaveError)
                {
                    processTimer = processTimer + $"{Environment.NewLine}Transaction Already Imported or Invalid Count: {ordersWithInvalidReceipts}.";
                    processTimer = processTimer + $"{Environment.NewLine}Store found for {storeFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Store not found for {storeNotFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Workstation found for {workstationFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Workstation not found for {workstationNotFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Employee found for {employeeFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Employee not found for {employeeNotFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Customer found for {customerFoundCount} Receipts.";
                    processTimer = processTimer + $"{Environment.NewLine}Customer not found for {customerNotFoundCount} Receipts.";

                    if (entityList.Count > 0)
                    {
                        // Entities are counted per runtime type name, giving one log line per
                        // type.
                        var entityTypedGroup = entityList.GroupBy(g => g.GetType()).ToDictionary(x => x.Key.ToString(), y => y.Count());

                        processTimer += $"{Environment.NewLine}Entity Type Counts:";
                        foreach (var pair in entityTypedGroup)
                        {
                            processTimer = $"{processTimer}{Environment.NewLine}     {pair.Key} - {pair.Value}";
                        }

                        // The final save applies the same de-duplication and Added or Modified
                        // filter as the batch save.
                        var part = entityList.GroupBy(g => g.PrimaryKey).Select(s => s.FirstOrDefault()).ToList();

                        var entitySave = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                        entitySave.AddRange(part.Where(w => w.RowState == System.Data.DataRowState.Added || w.RowState == System.Data.DataRowState.Modified).ToList());

                        // A save result with Ok false, or a missing save result, marks the run
                        // failed.
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(entitySave, Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        if (saveResult != null && saveResult.SaveResult != null)
                        {
                            if (saveResult.SaveResult.Ok)
                            {
                                processTimer += $"{Environment.NewLine}Save Successful";
                            }
                            else
                            {
                                processTimer = processTimer + $"{Environment.NewLine}Save Failed. Exception: {saveResult.SaveResult.Exception?.Message ?? string.Empty}";
                                importCountSaveError = true;
                            }
                        }
                        else
                        {
                            processTimer = processTimer + $"{Environment.NewLine}Save Error. Cannot retrieve error.";
                            importCountSaveError = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a loading step, is logged, added to the log
                // text and marks the run failed; rows from batches already saved stay saved.
                _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                processTimer = processTimer + $"{Environment.NewLine}Exception Message: {ex.Message}";
                importCountSaveError = true;
            }

            // The collected text is written once at trace level, whether the run succeeded or
            // failed.
            Services.LoggingService.Instance.LogTrace(processTimer, GlobalPM.Instance.LoggingLevel);

            // The failure flag from the batch save, the final save or the outer catch decides what
            // RunWorkerCompleted does.
            if (importCountSaveError)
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
            // Runs on the UI thread. Every ReportProgress call in DoWork passes a string as
            // UserState with 0 percent, so only the text changes.
            this.progressImport.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Hides the panel. On success it sets DialogResult OK, which closes a modally shown form;
        /// on failure it shows the message and leaves the form open for another try or Cancel.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {           
            this.progressImport.Hide();
            if (_saveResult)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("Save Error Encountered. Check Log File For Details. Log Entry Starts With 'Starting 1.3 Receipt Import'");
            }
        }


        #endregion Event Handlers

        #region Data Methods

        /// <summary>
        /// Creates a dynamic entity type named after the procedure name through
        /// EntityTools.CreateType, runs pass-through SQL for transaction numbers starting with the
        /// 1.3 prefix and a space, and reads column 0 of each row as a string. An exception is
        /// logged and gives an empty list, and no receipt is then treated as already imported.
        /// </summary>
        private List<string> GetExistingTransactionNumbers()
        {
            var retVal = new List<string>();

            try
            {
                // The LIKE pattern limits the check to stored numbers with that prefix, so only
                // file receipt numbers of that form can be found as duplicates.
                string sql = $"SELECT t.TransactionNumber FROM Transactions AS t WHERE t.TransactionNumber LIKE '1.3 %'";


                var spName = "ReceiptImportV1_3_GetTransNums";

                Type entityType = null;
                // The type is created from a null starting value and the procedure name, giving
                // PassthruRdbQuery a type to map rows into.
                entityType = EntityServices.Utilities.EntityTools.CreateType(entityType, spName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);


                var passThruQuery = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(entityType, sql);

                var records = GlobalPM.Instance.PersistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(passThruQuery);

                if (records != null)
                {
                    if (records.Count > 0)
                    {
                        foreach (IdeaBlade.Persistence.DynamicEntity record in records)
                        {
                            // Each DynamicEntity's ItemArray holds the selected column, and
                            // GetString(0) reads the TransactionNumber.
                            var iu = new Utils.ItemArrayUtilities(record.ItemArray);

                            var TransactionNumber = iu.GetString(0);

                            retVal.Add(TransactionNumber);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                _ = Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


            return retVal;
        }

        #endregion Data Methods

        #region Designer

        /// <summary>
        /// Binding source that carries the parsed records to gcImportRecords; it is created inside
        /// the components container.
        /// </summary>
        private System.Windows.Forms.BindingSource bsImportRecords;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcImportRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txtHeader;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        /// <summary>
        /// The three check boxes sit in stackPanel1, which InitializeComponent makes invisible.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkHasHeader;
        private DevExpress.XtraEditors.CheckEdit chkToUpperCase;
        private DevExpress.XtraEditors.CheckEdit chkMergeData;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// WorkerReportsProgress is set in InitializeComponent, which ReportProgress requires, and
        /// the three handlers are wired there.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwImport;
        /// <summary>
        /// Progress panel, hidden at start, shown by btnSave_Click and hidden again when the worker
        /// completes.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressImport;
        /// <summary>
        /// Container for designer components such as the binding source; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a table panel with five columns and five rows holding the path row,
        /// the hidden options row, the read-only header, the grid filling the flexible row, and the
        /// buttons with the progress panel at the bottom. It also wires the button clicks and the
        /// three worker handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiptImporter1_3));
            this.bsImportRecords = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcImportRecords = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtHeader = new DevExpress.XtraEditors.TextEdit();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.chkHasHeader = new DevExpress.XtraEditors.CheckEdit();
            this.chkToUpperCase = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeData = new DevExpress.XtraEditors.CheckEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.progressImport = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToUpperCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F)});
            this.tablePanel1.Controls.Add(this.progressImport);
            this.tablePanel1.Controls.Add(this.gcImportRecords);
            this.tablePanel1.Controls.Add(this.txtHeader);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.btnBrowse);
            this.tablePanel1.Controls.Add(this.txtFilePath);
            this.tablePanel1.Controls.Add(this.lblFilePath);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 75F)});
            this.tablePanel1.Size = new System.Drawing.Size(1040, 579);
            this.tablePanel1.TabIndex = 1;
            // 
            // gcImportRecords
            // 
            this.tablePanel1.SetColumn(this.gcImportRecords, 0);
            this.tablePanel1.SetColumnSpan(this.gcImportRecords, 5);
            this.gcImportRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImportRecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImportRecords.Location = new System.Drawing.Point(3, 94);
            this.gcImportRecords.MainView = this.gridView1;
            this.gcImportRecords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImportRecords.Name = "gcImportRecords";
            this.tablePanel1.SetRow(this.gcImportRecords, 3);
            this.gcImportRecords.Size = new System.Drawing.Size(1034, 406);
            this.gcImportRecords.TabIndex = 14;
            this.gcImportRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gcImportRecords;
            this.gridView1.Name = "gridView1";
            // 
            // txtHeader
            // 
            this.tablePanel1.SetColumn(this.txtHeader, 0);
            this.tablePanel1.SetColumnSpan(this.txtHeader, 5);
            this.txtHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHeader.Location = new System.Drawing.Point(3, 68);
            this.txtHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.txtHeader, 2);
            this.txtHeader.Size = new System.Drawing.Size(1034, 24);
            this.txtHeader.TabIndex = 13;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.stackPanel1, 5);
            this.stackPanel1.Controls.Add(this.chkHasHeader);
            this.stackPanel1.Controls.Add(this.chkToUpperCase);
            this.stackPanel1.Controls.Add(this.chkMergeData);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(3, 41);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(1034, 20);
            this.stackPanel1.TabIndex = 12;
            this.stackPanel1.Visible = false;
            // 
            // chkHasHeader
            // 
            this.chkHasHeader.Location = new System.Drawing.Point(3, 0);
            this.chkHasHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHasHeader.Name = "chkHasHeader";
            this.chkHasHeader.Properties.Caption = "Import has header";
            this.chkHasHeader.Size = new System.Drawing.Size(140, 21);
            this.chkHasHeader.TabIndex = 5;
            // 
            // chkToUpperCase
            // 
            this.chkToUpperCase.Location = new System.Drawing.Point(149, 0);
            this.chkToUpperCase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkToUpperCase.Name = "chkToUpperCase";
            this.chkToUpperCase.Properties.Caption = "TO UPPER";
            this.chkToUpperCase.Size = new System.Drawing.Size(107, 21);
            this.chkToUpperCase.TabIndex = 3;
            // 
            // chkMergeData
            // 
            this.chkMergeData.Location = new System.Drawing.Point(262, 0);
            this.chkMergeData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMergeData.Name = "chkMergeData";
            this.chkMergeData.Properties.Caption = "Merge data if employee already exists";
            this.chkMergeData.Size = new System.Drawing.Size(239, 21);
            this.chkMergeData.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.tablePanel1.SetColumn(this.btnBrowse, 4);
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowse.Location = new System.Drawing.Point(943, 4);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.tablePanel1.SetRow(this.btnBrowse, 0);
            this.btnBrowse.Size = new System.Drawing.Size(94, 30);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.tablePanel1.SetColumn(this.txtFilePath, 1);
            this.tablePanel1.SetColumnSpan(this.txtFilePath, 3);
            this.txtFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilePath.Location = new System.Drawing.Point(103, 4);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.txtFilePath, 0);
            this.txtFilePath.Size = new System.Drawing.Size(834, 24);
            this.txtFilePath.TabIndex = 10;
            // 
            // lblFilePath
            // 
            this.tablePanel1.SetColumn(this.lblFilePath, 0);
            this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePath.Location = new System.Drawing.Point(3, 4);
            this.lblFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFilePath.Name = "lblFilePath";
            this.tablePanel1.SetRow(this.lblFilePath, 0);
            this.lblFilePath.Size = new System.Drawing.Size(94, 30);
            this.lblFilePath.TabIndex = 9;
            this.lblFilePath.Text = "Select Import File";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 0);
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 508);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 4);
            this.btnCancel.Size = new System.Drawing.Size(94, 67);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSave, 4);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(943, 508);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.tablePanel1.SetRow(this.btnSave, 4);
            this.btnSave.Size = new System.Drawing.Size(94, 67);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save Import";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // bgwImport
            // 
            this.bgwImport.WorkerReportsProgress = true;
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport_ProgressChanged);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // progressImport
            // 
            this.progressImport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressImport.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.progressImport, 2);
            this.progressImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressImport.Location = new System.Drawing.Point(383, 507);
            this.progressImport.Name = "progressImport";
            this.tablePanel1.SetRow(this.progressImport, 4);
            this.progressImport.Size = new System.Drawing.Size(274, 69);
            this.progressImport.TabIndex = 15;
            this.progressImport.Text = "progressPanel1";
            this.progressImport.Visible = false;
            // 
            // ReceiptImporter1_3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 579);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReceiptImporter1_3.IconOptions.Icon")));
            this.Name = "ReceiptImporter1_3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReceiptImporter1_3";
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToUpperCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
