/*
 * Loads a delimited purchase-order file the user picks, shows its rows in a grid and, on save,
 * writes them as purchase orders on a background worker. Browsing reads the header line to choose
 * the delimiter, parses the file into import records and fills blank order, reference and vendor
 * fields from earlier rows so that each order's lines share one PO number. Saving groups records
 * by PO number. Orders the lookup doesn't return are created with detail lines and raise on-order
 * quantities, while returned orders have their matching detail lines updated. All entities collect
 * in one list and are saved at the end, or in a batch once more than 10,000 are new. The outcome
 * reaches the completion handler through _result, which then closes the form or shows the error.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Deployment.Application;
using System.Linq;
using System.Windows.Forms;
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

using EntityServices.Services;
using EntityServices.ViewModels;

using HeadOffice2_5.Imports.Models;

using IdeaBlade.Persistence;

using RT2_5.Models;
using RT2_5.Models.Unmapped;
using EntityServices.Utilities;

namespace HeadOffice2_5.Imports
{
    public partial class PurchaseOrderImporter : XtraForm
    {
        /// <summary>
        /// Raw lines of the chosen file, replaced on each browse; only its first line is used, as
        /// the header shown in txtHeader.
        /// </summary>
        private List<string> _bodyList;

        /// <summary>
        /// Target inventory group given by the caller. New orders use it as bill-to group, and it
        /// selects which quantity records get their on-order amount raised. It is separate from
        /// GlobalPM.Instance.InvGroupId, which is passed to PurchaseOrder.Create as its own
        /// argument.
        /// </summary>
        private long _invGroupId;

        /// <summary>
        /// Parsed and rolled-up records: bound to the grid by btnBrowse_Click and read by
        /// bgwImport_DoWork.
        /// </summary>
        private List<PurchaseOrderImportRecord> _imports;

        private IdeaBlade.Persistence.EntityList<Product> _employeeEntities;
        private ObservableCollection<ProductViewModel> _employees;

        /// <summary>
        /// Set by SetSettings from the header and passed to the file parser, so it must be set
        /// before ParseFile runs.
        /// </summary>
        private string _delimeter;

        private List<PurchaseOrderImportRecord> _importProcessList;

        /// <summary>
        /// Written by the worker thread and read by bgwImport_RunWorkerCompleted once the worker
        /// has finished; its ContinueOn decides whether the form closes.
        /// </summary>
        private MethodResult<InvStoreQty> _result;

        #region Construction
        public PurchaseOrderImporter(long invGroupId)
        {
            InitializeComponent();
            _employeeEntities = new EntityList<Product>();
            _employees = new ObservableCollection<ProductViewModel>();
            _imports = new List<PurchaseOrderImportRecord>();

            _bodyList = new List<string>();

            // Stored for the background import; the constructor does no loading, so nothing is
            // parsed until Browse is pressed.
            _invGroupId = invGroupId;
        }
        #endregion

        #region Methods

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty result means the dialog was cancelled, so the current file and grid are
                // left as they were.
                string fileDetails = GetFileName();
                if (string.IsNullOrWhiteSpace(fileDetails)) { return; }

                if (!string.IsNullOrWhiteSpace(fileDetails))
                {
                    // The path is shown first and cleared again below if the file has vanished
                    // since it was chosen.
                    txtFilePath.Text = fileDetails;


                    //check
                    if (!System.IO.File.Exists(fileDetails))
                    {
                        fileDetails = string.Empty;
                        txtFilePath.Text = string.Empty;

                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }

                    // Reads the whole file to get the header line; ParseFile opens the file again
                    // on its own to build the records.
                    _bodyList = System.IO.File.ReadAllLines(fileDetails).ToList();
                    //Need this to check that we don't overwrite the header
                    string header = _bodyList.FirstOrDefault();

                    // Must run before ParseFile, because ParseFile passes the delimiter chosen
                    // here to the parser. For an empty file the header is null and SetSettings
                    // logs the error, keeping the previous delimiter.
                    SetSettings(header);

                    txtHeader.Text = header;

                    _imports = ParseFile(fileDetails);

                    // The grid binds through bsImportRecords, so each browse swaps the binding
                    // source's data instead of rebuilding the grid.
                    bsImportRecords.DataSource = _imports;
                    gcImportRecords.DataSource = bsImportRecords;
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading or parsing is only logged; the user gets no message
                // and the grid keeps its old data.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Shows a modal open-file dialog filtered to .csv and .txt. It returns the chosen path on
        /// OK or Yes, and an empty string on any other result or on an exception, which is logged.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                #region Open File

                // open text file

                OpenFileDialog dialog = new OpenFileDialog();

                dialog.DefaultExt = ".csv"; // Default file extension
                dialog.Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt"; // Filter files by extension
                dialog.RestoreDirectory = true;

                // show open file dialog

                DialogResult result = dialog.ShowDialog();


                // test result.
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    #region open

                    return dialog.FileName;

                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return string.Empty;
            }
            return string.Empty;
        }

        private void SetSettings(string h)
        {
            try
            {
                // Counts each candidate separator in the header line. The most common one wins, so
                // a header with more separators than data fields can skew the choice.
                int commaCount = h.Count(i => i == ',');
                int pipeCount = h.Count(i => i == '|');
                int tabCount = h.Count(i => i == '\t');

                string headerDelimeter = string.Empty;
                // Comma and pipe are compared first. For "Po,Ref|Sku,Qty" there are 2 commas and 1
                // pipe, so "," is chosen. When the counts tie, neither branch runs and
                // headerDelimeter keeps its initial value.
                if (commaCount > pipeCount)
                {
                    headerDelimeter = ",";
                }
                else if (pipeCount > commaCount)
                {
                    headerDelimeter = "|";
                }
                // Tab overrides the comma/pipe choice only when it is strictly more common than
                // both. Example: "a\tb\tc,d" has 2 tabs, 1 comma and 0 pipes, so "\t" is used.
                if (tabCount > commaCount && tabCount > pipeCount)
                {
                    headerDelimeter = "\t";
                }

                // When h is null, Count throws before this line runs. The exception is caught
                // below and _delimeter keeps its value from the previous file.
                _delimeter = headerDelimeter;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private List<PurchaseOrderImportRecord> ParseFile(string mappedOutputFileName)
        {
            List<PurchaseOrderImportRecord> imports = new List<PurchaseOrderImportRecord>();
            // A missing file yields an empty list, which the caller binds to the grid as an empty
            // import.
            if (!System.IO.File.Exists(mappedOutputFileName)) { return imports; }
            try
            {
                // Field mapping to PurchaseOrderImportRecord is left to FileUtilities.ParseFile,
                // which splits each line on the delimiter chosen by SetSettings.
                imports = EntityServices.Utilities.FileUtilities.ParseFile<PurchaseOrderImportRecord>(mappedOutputFileName, LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo, _delimeter);

                //Now roll up the lines
                string currentPo=string.Empty;
                // Carry-forward values: blank cells in a row inherit the last non-blank value
                // above them. Each field is tracked on its own.
                string currentRef=string.Empty ;
                // Ship date goes with the PO number, not with its own cell. A row with a blank PO
                // takes the ship date of the row that set the PO, overwriting any ship date it
                // had.
                DateTime? currentShip =null;
                string currentVendor=string.Empty;


                // Example: rows (PONum "P1", ship 5th), ("", ship 9th), ("P2", ship 7th) become
                // P1/5th, P1/5th, P2/7th. Rows before the first non-blank PO get an empty PO
                // number and a null ship date.
                foreach(var line in imports)
                {
                    if(!string.IsNullOrWhiteSpace(line.PONum))
                    {
                        currentPo = line.PONum;
                        currentShip = line.ShipDate;
                    }
                    else
                    {
                        line.PONum = currentPo;
                        line.ShipDate = currentShip;
                    }

                    if (!string.IsNullOrWhiteSpace(line.RefNum))
                    {
                        currentRef = line.RefNum;
                    }
                    else
                    {
                        line.RefNum = currentRef;
                    }


                    if (!string.IsNullOrWhiteSpace(line.VendorCode))
                    {
                        currentVendor = line.VendorCode;
                    }
                    else
                    {
                        line.VendorCode = currentVendor;
                    }

                }

            }
            catch (Exception ex)
            {
                // On failure the records built so far are still returned, so the grid can show a
                // partial or unrolled file.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return imports;
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and reports Cancel to the caller,
            // with nothing saved.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ignores a second click while the import runs; starting a busy BackgroundWorker again
            // throws.
            if (bgwImport.IsBusy)
            {
                return;
            }

            _importProcessList = _imports;
            // The progress panel is hidden again in bgwImport_RunWorkerCompleted, which runs
            // whether the import succeeded or not.
            progressImport.Show();
            bgwImport.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and must not touch controls. It reports status through
        /// ReportProgress and leaves its outcome in _result. Every created or changed entity goes
        /// into the one entities list, which is saved in one or more SaveEntitesSafely calls.
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            string log = "Starting Purchase Order Import";
           
            EntityList<Entity> entities = new EntityList<Entity>();
            // A batch save happens only when the count of newly added entities goes above this
            // number.
            int batchSize = 10000;

            try
            {
                int purchaseOrderCreate = 0;
                int quantityUpdate = 0;
                bool batchFailed = false;

               

                long ci = GlobalPM.Instance.CompanyCode;
                long ig = GlobalPM.Instance.InvGroupId;
                long wi = GlobalPM.Instance.Workstation.WorkstationId;
                Employee employee = GlobalPM.Instance.Employee;

                // Fresh result for this run. A failed catalog or quantity load replaces it, and a
                // failed save or an exception sets ContinueOn to false.
                _result = new MethodResult<InvStoreQty>();

                bgwImport.ReportProgress(0, "Loading Product Catalog");
                //Load Sku/Product only
                Dictionary<string, viewProductVendorFullDetail> pDict = new Dictionary<string, viewProductVendorFullDetail>();

                List<InvStoreQty> Qtys = new List<InvStoreQty>();
                using (viewProductVendorFullDetailService svc = new viewProductVendorFullDetailService())
                {
                    var dto = new EntityServices.DTO.viewProductVendorFullDetailSearchDTO(GlobalPM.Instance.CompanyCode, string.Empty);
                    var productList = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Product lookup by extended SKU. When several catalog rows share a SKU, the
                    // first one wins.
                    pDict = productList
                        .GroupBy(g => g.ProductSkuExtended)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault());

                    // Maps each product id to its SKU so that RetrieveQuantityRecords can fetch
                    // the quantity records for every catalogued product in _invGroupId.
                    var pId = productList?.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault().ProductSkuExtended)
                        ?? new Dictionary<long, string>();

                    var result = InvStoreQtyUtil.RetrieveQuantityRecords(GlobalPM.Instance.PersistenceManager, pId, _invGroupId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    if (!result.ContinueOn)
                    {
                        // Returning here passes the failed retrieval result, with its own
                        // ContinueOn and message, straight to the completion handler, and nothing
                        // is saved.
                        _result = result;
                        return;
                    }

                    Qtys = result.ResultList.ToList();
                }

                bgwImport.ReportProgress(0, "Loading Existing Quantities");

                //Batch Process Sku Qty Records
                var lineGrouping = _imports
                   .GroupBy(g => g.PONum);

                // PO numbers are trimmed for the lookup and for the poNum comparisons below. The
                // groups themselves are keyed on the untrimmed values.
                List<string> poNumList = lineGrouping.Select(s => s.Key.Trim()).ToList();

                Dictionary<string, long> poDict = new Dictionary<string, long>();

                int processed  = 0;
                int recordCount = lineGrouping.Count();

                using (EntityServices.Services.viewPurchaseOrderFullDetailService poSvc = new EntityServices.Services.viewPurchaseOrderFullDetailService())
                {
                    var returnedPOs = poSvc.GetByPoNumList(GlobalPM.Instance.PersistenceManager, poNumList.ToList(), EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    // Orders the lookup returns are keyed by PONumber. A group whose number is
                    // found takes the update branch; any other group creates a new order.
                    poDict = returnedPOs
                        .GroupBy(g => g.PONumber)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault().POId);
                }

                List<string> vendorCodes = _imports
                    .GroupBy(g => g.VendorCode)
                    .Select(s => s.Key).ToList();

                Dictionary<string, long> vendDict = new Dictionary<string, long>();
                using (EntityServices.Services.VendorService vSvc = new EntityServices.Services.VendorService())
                {
                    var vendors = vSvc.GetByAbvNameList(GlobalPM.Instance.PersistenceManager, vendorCodes.ToList(),
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    // Vendors are matched by abbreviated name against the file's vendor code.
                    // Vendors with an empty name are dropped, and on duplicates the first vendor
                    // wins.
                    vendDict = vendors
                        .Where(w => !string.IsNullOrEmpty(w.AbvName))
                        .GroupBy(g => g.AbvName)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault().VendorId);
                }
                foreach (var g in lineGrouping)
                {
                    processed++;
                    // The percent is always 0; only the message text is shown, by
                    // bgwImport_ProgressChanged.
                    bgwImport.ReportProgress(0, string.Format("Process record {0} of {1}",processed,recordCount));

                    //Get First record in the grouping, then process group 
                    PurchaseOrderImportRecord firstLine = g.FirstOrDefault();
                    if (firstLine != null)
                    {

                        //Get Vendor
                        var vendorCode = firstLine.VendorCode;
                        // Only the first line's vendor code is checked. A group whose vendor is
                        // not found is skipped, with no log entry.
                        if (vendDict.ContainsKey(vendorCode))
                        {
                            var vendorId = vendDict[vendorCode];


                            //Process line

                            List<PurchaseOrderImportRecord> poLines = g.ToList();

                            //Load PO
                            //Existing or New
                            string poNum = firstLine.PONum.Trim();
                            if (!poDict.ContainsKey(poNum)) {
                                // New order for this PO number. Order dates and reference are
                                // taken from the group's first line only.
                                var po = RT2_5.Models.PurchaseOrder.Create(GlobalPM.Instance.PersistenceManager, ci, ig, _invGroupId, employee, vendorId, poNum, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                po.CreatingWorkstationId = wi;
                                po.BillToInvGroupId = _invGroupId;
                                po.OrderDate = firstLine.OrderDate;
                                po.ShipByDate = firstLine.ShipDate;
                                po.CancelAfterDate = firstLine.CancelDate;
                                po.ReferenceNumber = firstLine.RefNum.Trim();
                                po.OrderStatusId = 3;
                                po.OrderTypeId = 3;
                                entities.Add(po);
                                purchaseOrderCreate++;

                                #region Detail Lines
                                // Lines whose SKU is not in the catalog are skipped without a log
                                // entry, so an order can be created with fewer lines than the file
                                // has.
                                foreach (PurchaseOrderImportRecord fg in poLines)
                                {
                                    var skuExtended = fg.SkuExtended.Trim();

                                    //Get Matching Product
                                    viewProductVendorFullDetail pvfd = pDict.ContainsKey(skuExtended) ? pDict[skuExtended] : null;

                                    if (pvfd != null)
                                    {
                                        long pi = pvfd.ProductId;

                                        var d = pvfd.ProductDescription;
                                        // A positive file unit cost is used; otherwise the catalog
                                        // average cost is used.
                                        var c = fg.UnitCost > 0 ? fg.UnitCost : pvfd.AverageCost;
                                        var tc = fg.TotalLineCost;
                                        // Only the outstanding quantity is ordered: 10 ordered
                                        // with 4 fulfilled gives 6.
                                        var q = fg.Quantity - fg.QtyFulfilled;

                                        var t = PurchaseOrderDetail.Create(GlobalPM.Instance.PersistenceManager, ci, wi, employee.EmployeeId, po.Id, pvfd.ProductVendorVendorItemNum, d, q, c,
                                            pvfd.ProductVendorId, skuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        t.PONumber = poNum;

                                        // A file unit cost, or else the average cost when the
                                        // file gives no total, makes the line total unit cost
                                        // times order quantity. Example: 2.50 × 4 = 10.00.
                                        if (fg.UnitCost > 0 || (c > 0 && tc <= 0))
                                        {
                                            t.UnitCost = c;
                                            t.TotalLineCost = t.UnitCost * Convert.ToDecimal(t.OrderQuantity);
                                        }
                                        else if (tc > 0)
                                        {
                                            // The file gives only a total: the unit cost is the
                                            // total divided by the quantity. Example: 10.00 over 4
                                            // gives 2.50, and a zero quantity gives 0. When unit
                                            // cost, average cost and total are all zero or less,
                                            // neither branch runs and the values set by
                                            // PurchaseOrderDetail.Create stay.
                                            t.TotalLineCost = tc;
                                            //Averaged UnitCost
                                            decimal unitCost = t.OrderQuantity > 0 ? tc / t.OrderQuantity : 0;
                                            t.UnitCost = unitCost;
                                        }

                                        entities.Add(t);

                                        // The detail line has already been queued at this point.
                                        // Only the on-order quantity update is skipped when no
                                        // quantity record exists for the product in _invGroupId.
                                        var qv = Qtys.FirstOrDefault(f => f.ProductId.Equals(pi) && f.InvGroupId.Equals(_invGroupId));
                                        if (qv == null)
                                        {
                                            // The message is appended without a separator, so
                                            // repeated misses run together in the text.
                                            _result.Log += "Quantity Record was missing, could not process, Skipping";
                                            continue;
                                        }

                                        quantityUpdate++;
                                        // Raises on-order stock by the outstanding quantity.
                                        // Several lines for the same product add up on one record.
                                        qv.OnOrderQty += q;
                                        // The Contains check keeps a quantity record shared by
                                        // several lines from being queued twice.
                                        if (!entities.Contains(qv)) { entities.Add(qv); }
                                    }
                                }
                                #endregion
                                // Order total is the sum of line totals over the order's detail
                                // collection.
                                po.OrderTotal = po.PurchaseOrderDetails.Sum(s => s.TotalLineCost);
                            }
                            else
                            {

                                // Update Qtys

                                //Load PO
                                using (EntityServices.Services.PurchaseOrderService svc = new EntityServices.Services.PurchaseOrderService())
                                {
                                    // Loads the full order with its details, because the earlier
                                    // lookup gave only the PO id.
                                    EntityServices.DTO.PurchaseOrderSearchDTO dto = new EntityServices.DTO.PurchaseOrderSearchDTO();
                                    dto.CompanyCode = ci;
                                    dto.PONumber = poNum;

                                    var poRes = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance,
                                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                    // The search result is filtered again to an exact match on the
                                    // trimmed PO number.
                                    var existing = poRes.FirstOrDefault(f => f.PONumber.Equals(poNum));
                                    if (existing != null && !existing.IsNullEntity)
                                    {
                                        entities.Add(existing);
                                        foreach (PurchaseOrderImportRecord fg in poLines)
                                        {
                                            var skuExtended = fg.SkuExtended.Trim();

                                            //Get Matching Product
                                            PurchaseOrderDetail pod = existing.PurchaseOrderDetails.FirstOrDefault(f => f.SkuExtended.Equals(skuExtended));

                                            if (pod != null && !pod.IsNullEntity)
                                            {
                                                var c = fg.UnitCost;
                                                var tc = fg.TotalLineCost;

                                                var q = fg.Quantity - fg.QtyFulfilled;
                                                // Replaces the ordered quantity with the outstanding
                                                // amount rather than adding to it. On-order stock
                                                // and quantityUpdate are not changed in this branch.
                                                pod.OrderQuantity = q;

                                                // Unlike new orders, there is no fallback to average
                                                // cost. When both unit cost and total are zero or
                                                // less, the line's cost fields keep their old
                                                // values.
                                                if (c > 0)
                                                {
                                                    pod.UnitCost = fg.UnitCost;
                                                    pod.TotalLineCost = pod.UnitCost * Convert.ToDecimal(pod.OrderQuantity);
                                                }
                                                else if (tc > 0)
                                                {
                                                    pod.TotalLineCost = tc;
                                                    //Averaged UnitCost
                                                    decimal unitCost = pod.OrderQuantity > 0 ? tc / pod.OrderQuantity : 0;
                                                    pod.UnitCost = unitCost;
                                                }

                                                entities.Add(pod);
                                            }
                                        }
                                        // The total is recalculated over every detail on the
                                        // order, including lines the file did not touch.
                                        existing.OrderTotal = existing.PurchaseOrderDetails.Sum(s => s.TotalLineCost);



                                    }
                                }
                            }

                        }
                    }
                 
                    //Saving Batches
              
                    int addedRecordsCount = entities.Count(x => x.RowState == DataRowState.Added);

                    // Checked after each group, so a batch can go well over batchSize when a large
                    // order is added at once.
                    if (addedRecordsCount > batchSize)
                    {
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (saveResult?.SaveResult?.Ok == true)
                        {
                            log += Environment.NewLine + "Batch Save Successful";      
                        }
                        else
                        {
                            var warnMsg = Environment.NewLine + "Batch Save Failed. Exception: " + (saveResult.SaveResult.Exception?.Message ?? string.Empty);
                            log += Environment.NewLine + "Batch Save Failed. Exception: " + (saveResult.SaveResult.Exception?.Message ?? string.Empty);
                           
                            _result.ContinueOn = false;
                            _result.Warn = true;
                            _result.WarningMessage = warnMsg;

                            // A failed batch rolls back, and the break together with batchFailed
                            // skips the final save, so the completion handler shows
                            // WarningMessage.
                            GlobalPM.Instance.RollbackCheckpoint();
                            batchFailed = true;
                            break;
                        }
                    }
                }
                //Final Save

                if (!batchFailed && entities.Count > 0)
                {
                    // Builds the per-entity-type counts that are written to the trace log before
                    // the final save.
                    Dictionary<string, int> entCountDict = entities
                       .GroupBy(g => g.GetType())
                       .ToDictionary(x => x.Key.ToString(), y => y.Count());

                    log += string.Format("{0}Count Created: {1}", Environment.NewLine, purchaseOrderCreate);

                    // Counts quantity records raised by new-order lines, not the lines changed on
                    // existing orders.
                    log += string.Format("{0}Count Updated: {1}", Environment.NewLine, quantityUpdate);
                    log += Environment.NewLine + "Entity Type Counts:";
                    foreach (KeyValuePair<string, int> mn in entCountDict)
                    {
                        log += string.Format("{0}     {1} - {2}", Environment.NewLine, mn.Key, mn.Value);
                    }

                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (saveResult?.SaveResult?.Ok == true)
                    {
                        log += Environment.NewLine + "Save Successful";
                        // ContinueOn is set true only by a successful final save. If nothing was
                        // queued, the save is skipped and _result keeps its initial ContinueOn.
                        _result.ContinueOn = true;
                    }
                    else
                    {
                        var warnMsg = Environment.NewLine + "Batch Save Failed. Exception: " + (saveResult?.SaveResult?.Exception?.Message ?? string.Empty);
                        log += Environment.NewLine + "Batch Save Failed. Exception: " + (saveResult?.SaveResult?.Exception?.Message ?? string.Empty);
                        _result.ContinueOn = false;
                        _result.Warn = true;
                        _result.WarningMessage = warnMsg;
                        GlobalPM.Instance.RollbackCheckpoint();
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                log += Environment.NewLine + "Exception Message: " + ex.Message;
                _result.ContinueOn = false;
                _result.Warn = true;
                _result.WarningMessage = ex.Message;
                // An unexpected exception rolls back pending changes and is reported the same way
                // as a failed save.
                GlobalPM.Instance.RollbackCheckpoint();
            }

            // The run summary is traced whatever the outcome, including the early return when
            // loading quantities fails.
            LoggingService.Instance.LogTrace(log, GlobalPM.Instance.LoggingLevel);
        }

        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call in this class passes a string, which becomes the panel's
            // caption.
            progressImport.Description = e.UserState.ToString();
        }

        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns, so controls and _result are safe to read
            // here.
            progressImport.Hide();

            if (_result.ContinueOn)
            {
                // OK closes the modal form, which tells the caller the import was saved.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the form stays open and the warning text is appended to the message,
                // so the user can retry or cancel.
                XtraMessageBox.Show("Save Error Encountered." + _result.WarningMessage);
            }
        }

        #endregion
    }
}
