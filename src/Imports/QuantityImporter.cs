/*
 * Loads a CSV or text file of quantity rows into a grid and, on Save, writes them as store
 * quantity records for one inventory group on a background worker. Browse parses the file into
 * _imports and binds it to the grid. Save starts bgwImport, whose DoWork builds lookup tables from
 * the product catalog, the group's existing store quantities and UOM sub-item links. It then
 * matches each row to a product, creates or updates a record, and saves in batches and at the end.
 * DoWork leaves its outcome in _saveResult, which RunWorkerCompleted reads to close the dialog
 * with OK or report an error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using EntityServices.DTO;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Controls;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// Modal dialog whose result is OK only after a fully successful save; Cancel and failed saves
    /// never return OK.
    /// </summary>
    public class QuantityImporter : XtraForm
    {
        private List<string> _bodyList;
        /// <summary>
        /// Inventory group that every lookup and every created record is scoped to; set once in the
        /// constructor.
        /// </summary>
        private readonly long _invGroupId;
        /// <summary>
        /// Rows from the last successful parse; replaced by an empty list when parsing throws, so a
        /// failed browse never leaves stale rows bound to the grid.
        /// </summary>
        private List<QtyImportRecord> _imports;

        private EntityList<Product> _employeeEntities;

        private ObservableCollection<ProductViewModel> _employees;
        private List<QtyImportRecord> _importProcessList;
        /// <summary>
        /// Written on the worker thread at the very end of DoWork and read in RunWorkerCompleted,
        /// which BackgroundWorker raises only after DoWork has returned.
        /// </summary>
        private bool _saveResult;

        private TablePanel tablePanel1;
        private ProgressPanel progressImport;
        private GridControl gcImportRecords;
        private GridView gridView1;
        private TextEdit txtHeader;
        private SimpleButton btnBrowse;
        private TextEdit txtFilePath;
        private LabelControl lblFilePath;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private BindingSource bsImportRecords;
        private BackgroundWorker bgwImport;
        private ImportStatsPanel importStatsPanel1;
        private GridColumn colSkuExtended;
        private GridColumn colQuantity;
        private GridColumn colDate;
        private GridColumn colTime;
        private GridColumn colDateTime;
        private GridColumn colUdf1;
        private GridColumn colBinInfo;
        private IContainer components = null;

        /// <summary>
        /// invGroupId decides which store quantity and UOM sub-item records are loaded and which
        /// group new records are created in.
        /// </summary>
        public QuantityImporter(long invGroupId)
        {
            InitializeComponent();
            _employeeEntities = new EntityList<Product>();
            _employees = new ObservableCollection<ProductViewModel>();
            _imports = new List<QtyImportRecord>();
            _bodyList = new List<string>();
            _invGroupId = invGroupId;
        }

        /// <summary>
        /// Lets the user pick a file, checks it exists, parses it into _imports, binds the grid and
        /// shows optional columns only when the file fills them.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                var filePath = GetFileName();
                // An empty path means the dialog was cancelled or failed, so the current path,
                // rows and grid are left as they were.
                if (string.IsNullOrWhiteSpace(filePath)) return;

                if (!string.IsNullOrWhiteSpace(filePath))
                {
                    txtFilePath.Text = filePath;
                    // The path is shown before the existence check and cleared again if the file
                    // is missing, so the box never keeps a path that does not exist.
                    if (!System.IO.File.Exists(filePath))
                    {
                        filePath = string.Empty;
                        txtFilePath.Text = string.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }

                    // Any exception from parsing drops to the catch below, which logs it and
                    // resets the grid to an empty list.
                    _imports = FileUtilities.ParseFile<QtyImportRecord>(filePath, LoggingService.Instance,
                        GlobalPM.Instance.ExCoreInfo, string.Empty);
                    bsImportRecords.DataSource = _imports;
                    gcImportRecords.DataSource = bsImportRecords;
                    // A column is revealed if at least one row has a non-blank value; for example
                    // one Udf1 value among 500 rows shows the Udf1 column for all of them.
                    colUdf1.Visible = _imports.Count(c => (!string.IsNullOrWhiteSpace(c.Udf1)))>0;
                    colDate.Visible = _imports.Count(c => (!string.IsNullOrWhiteSpace(c.Date)))>0;
                    colTime.Visible = _imports.Count(c => (!string.IsNullOrWhiteSpace(c.Time)))>0;
                    colDateTime.Visible = _imports.Count(c => (!string.IsNullOrWhiteSpace(c.DateTime)))>0;

                }
            }
            catch (Exception exException)
            {
                LoggingService.Instance.LogException(exException, GlobalPM.Instance.ExCoreInfo,
                    false, MethodBase.GetCurrentMethod().Name);
                _imports = new List<QtyImportRecord>();
                bsImportRecords.DataSource = _imports;
                txtFilePath.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns the chosen path, or an empty string on cancel or on any exception; the caller
        /// treats empty as no selection.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                var fd = new OpenFileDialog();
                fd.DefaultExt = ".csv";
                fd.Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt";
                fd.RestoreDirectory = true;
                var fdResult = fd.ShowDialog();
                // Yes is accepted as well as OK.
                if ((fdResult == DialogResult.OK) || (fdResult == DialogResult.Yes))
                {
                    return fd.FileName;
                }

                return string.Empty;
            }
            catch (Exception exException)
            {
                LoggingService.Instance.LogException(exException, GlobalPM.Instance.ExCoreInfo,
                    false, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // btnSave stays enabled while the worker runs, so a click while it is busy is ignored.
            if (bgwImport.IsBusy) return;
            _importProcessList = _imports;
            //Show Progress
            progressImport.Show();
            importStatsPanel1.Show();
            // DoWork runs on a pool thread; ProgressChanged and RunWorkerCompleted are raised back
            // on the UI thread that started the worker.
            bgwImport.RunWorkerAsync();
        }


        /// <summary>
        /// Builds in-memory lookups, walks a copy of _imports to create or update one InvStoreQty
        /// per matched product, saves, and appends each outcome to a single log summary.
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            var stats = new ImportStats();
            var logSummary = "Starting 1.3 Quantity Import";
            var qtyAddUpdateList = new EntityList<Entity>();
            // Once more than this many new (Added) records are queued, the queue is saved
            // mid-loop, so the flush happens when the 10001st new record is added.
            var maxSaveCount = 10000;
            // Set by any failed save or exception; it skips the final save and sets _saveResult to
            // false.
            var hasSaveError = false;

            try
            {
                stats.UserState = "Loading Product Catalog";
                bgwImport.ReportProgress(0, stats);
                // Lookups keyed by SKU and Udf1 to product id, and by product id to SKU and to the
                // IsUOM flag.
                var productSkuList = new Dictionary<string, long>();
                var productUdf1List = new Dictionary<string, long>();
                var linkIdSkuList = new Dictionary<long, string>();
                var linkIdUomList = new Dictionary<long, bool>();
                using (var ps = new viewProductQuickInfoService())
                {
                    var searchDTO = new viewProductQuickInfoSearchDTO();
                    var products = ps.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var product in products)
                    {
                        var sku = product.SkuExtended;
                        var linkId = product.ProductId;
                        // For duplicate SKUs, ids or Udf1 values the first catalog row wins and
                        // later ones are ignored.
                        if (!productSkuList.ContainsKey(sku))
                        {
                            productSkuList.Add(sku, linkId);
                        }

                        if (!linkIdSkuList.ContainsKey(linkId))
                        {
                            linkIdSkuList.Add(linkId, sku);
                        }

                        if (!linkIdUomList.ContainsKey(linkId))
                        {
                            linkIdUomList.Add(linkId, product.IsUOM);
                        }

                        // Blank Udf1 values are never indexed, so a file row cannot match a
                        // product through an empty Udf1.
                        if (!string.IsNullOrWhiteSpace(product.Udf1) && !productUdf1List.ContainsKey(product.Udf1))
                        {
                            productUdf1List.Add(product.Udf1, linkId);
                        }
                    }
                }

                stats.UserState = "Loading Existing Quantities";
                bgwImport.ReportProgress(0, stats);
                var existingQuantities = new List<InvStoreQty>();

                using (var policyService = new InvStoreQtyService())
                {
                    var searchDTO = new InvStoreQtySearchDTO(GlobalPM.Instance.CompanyCode, string.Empty, _invGroupId);
                    // DataSourceThenCache queries the data source first, so the records matched
                    // below reflect stored values.
                    var products = policyService.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO,
                        LoggingService.Instance,
                        QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                    foreach (var product in products)
                    {
                        existingQuantities.Add(product);
                    }
                }

                var searchSubitemDict = new Dictionary<string, long>();

                using (var policyService = new viewUomSubItemQtyService())
                {
                    var searchDTO = new viewUomSubItemQtySearchDTO{InvGroupId = _invGroupId};
                    var uomSkus = policyService.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Sub-item SKUs are grouped and the first row's LinkProductId is kept; a null
                    // link becomes 0, which later fails the productId > 0 test, so that row is
                    // skipped.
                    searchSubitemDict = uomSkus.GroupBy(g => g.Sku)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault().LinkProductId.GetValueOrDefault());
                }

                var updateCount = 0;
                var createCount = 0;
                var currentCount = 0;
                var totalCount = _imports?.Count ?? 0;
                stats.TotalCount = totalCount;
                stats.ProcessedCount = 0;
                // Iterates a snapshot copy of the list, so the rows processed stay fixed while the
                // loop runs.
                foreach (var qtyImport in _imports?.ToList())
                {
                    currentCount++;
                    stats.ProcessedCount = currentCount;
                    stats.UserState = "Importing Quantities";
                    // The percentage is always 0; progress is shown through the counts and the
                    // state text carried by the stats object.
                    bgwImport.ReportProgress(0, stats.GetStats());

                    stats.StartTimer();

                    long productId = 0;
                    // A SKU is trimmed before lookup, e.g. "ABC " is looked up as "ABC"; the
                    // catalog is tried first, then the UOM sub-item map.
                    var sku = qtyImport.SkuExtended?.Trim() ?? string.Empty;
                    if (!string.IsNullOrWhiteSpace(qtyImport.SkuExtended))
                    {
                        productId = productSkuList.ContainsKey(sku) ? productSkuList[sku] : 0;
                        if (productId == 0)
                        {
                            productId = searchSubitemDict.ContainsKey(sku) ? searchSubitemDict[sku] : 0;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(qtyImport.Udf1))
                    {
                        var udf1 = qtyImport.Udf1.Trim();
                        productId = productUdf1List.ContainsKey(udf1) ? productUdf1List[udf1] : 0;
                        // The SKU is recovered from the matched product so a created record still
                        // gets one; an unknown Udf1 leaves productId at 0.
                        sku = linkIdSkuList.ContainsKey(productId) ? linkIdSkuList[productId] : string.Empty;
                    }


                    // Rows that matched no product are skipped silently and count as neither
                    // created nor updated.
                    if (productId > 0)
                    {
                        // A product missing from the UOM map reads as false and is treated as
                        // non-UOM.
                        linkIdUomList.TryGetValue(productId, out var isUOM);

                        // Truncation goes toward zero, e.g. 12.7 becomes 12 and -3.9 becomes -3; a
                        // value outside the int range makes Convert throw, which ends the whole
                        // import in the outer catch.
                        var quantity = Convert.ToInt32(Math.Truncate(qtyImport.Quantity));
                        // This is a linear search per row, so the cost grows with rows times
                        // existing records. Records created by earlier rows are added to
                        // existingQuantities, so a product that appears twice in the file with no
                        // stored record updates the record created for its first row.
                        var existingQty = existingQuantities.FirstOrDefault(f =>
                            f.ProductId.Equals(productId) &&
                            f.InvGroupId.Equals(_invGroupId));
                        // The record is created with zero quantities and then filled, so UOM
                        // products keep the fractional amount in UOMStoreQty while other products
                        // keep the whole number in StoreQuantity, and the other field is set to 0.
                        if (existingQty == null)
                        {
                            createCount++;
                            existingQty = InvStoreQtyUtil.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, _invGroupId, productId,
                                sku, 0, 0, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            // Adding the new record here lets later rows for the same product find
                            // and update it instead of creating a duplicate.
                            existingQuantities.Add(existingQty);
                            existingQty.StoreQuantity = isUOM ? 0 : quantity;
                            existingQty.UOMStoreQty = isUOM ? qtyImport.Quantity : 0;
                            // A blank BinInfo in the file keeps the record's current bin.
                            if (!string.IsNullOrWhiteSpace(qtyImport.BinInfo))
                            {
                                existingQty.BinInfo = qtyImport.BinInfo;
                            }

                            // The Contains check keeps each entity in the save list once, however
                            // many rows hit it.
                            if (!qtyAddUpdateList.Contains(existingQty))
                            {
                                qtyAddUpdateList.Add(existingQty);
                            }
                        }
                        else
                        {
                            // Counts rows, not records: a product appearing three times with no
                            // stored record gives createCount 1 and updateCount 2, and the last
                            // row's quantity wins.
                            updateCount++;
                            existingQty.StoreQuantity = isUOM ? 0 : quantity;
                            existingQty.UOMStoreQty = isUOM ? qtyImport.Quantity : 0;
                            if (!string.IsNullOrWhiteSpace(qtyImport.BinInfo))
                            {
                                existingQty.BinInfo = qtyImport.BinInfo;
                            }

                            if (!qtyAddUpdateList.Contains(existingQty))
                            {
                                qtyAddUpdateList.Add(existingQty);
                            }
                        }
                    }


                    // Only Added records count toward the batch limit; modified ones ride along in
                    // the batch save.
                    var recordsToAdd = qtyAddUpdateList.Count(x => x.RowState == DataRowState.Added);
                    if (recordsToAdd > maxSaveCount)
                    {
                        var list = qtyAddUpdateList.Where(w =>
                            w.RowState == DataRowState.Added || w.RowState == DataRowState.Modified).ToList();

                        // The save list is narrowed to Added and Modified entities before saving,
                        // so unchanged entities are not submitted.
                        qtyAddUpdateList.ReplaceRange(list);
                        var wrapper = GlobalPM.Instance.SaveEntitesSafely(qtyAddUpdateList,
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (wrapper != null && wrapper.SaveResult != null)
                        {
                            if (wrapper.SaveResult.Ok)
                                logSummary += Environment.NewLine + "Batch Save Successful";
                            else
                            {
                                logSummary += Environment.NewLine + "Batch Save Failed. Exception: " +
                                              (wrapper.SaveResult.Exception?.Message ?? string.Empty);
                                hasSaveError = true;
                                // A failed batch stops the loop at once; the flag then skips the
                                // final save and the error reaches the log and the result.
                                break;
                            }
                        }
                        else
                        {
                            logSummary += Environment.NewLine + "Batch Save Failed. Cannot retrieve error.";
                            hasSaveError = true;
                            break;
                        }
                    }

                    stats.StopTimer();
                }

                // The final save runs only when no batch failed and at least one record was
                // queued; an empty match leaves _saveResult true without saving.
                if (!hasSaveError && qtyAddUpdateList.Count > 0)
                {
                    // Counts queued entities by runtime type for the log summary.
                    var groupByDict = qtyAddUpdateList
                        .GroupBy(g => g.GetType())
                        .ToDictionary(x => x.Key.ToString(), y => y.Count());

                    logSummary += string.Format("{0}Count Created: {1}", Environment.NewLine, createCount);
                    logSummary += string.Format("{0}Count Updated: {1}", Environment.NewLine, updateCount);
                    logSummary += Environment.NewLine + "Entity Type Counts:";
                    foreach (var item in groupByDict)
                    {
                        logSummary += string.Format("{0}     {1} - {2}", Environment.NewLine, item.Key, item.Value);
                    }

                    var list = qtyAddUpdateList.Where(w =>
                        w.RowState == DataRowState.Added || w.RowState == DataRowState.Modified).ToList();

                    qtyAddUpdateList.ReplaceRange(list);

                    var wrapper = GlobalPM.Instance.SaveEntitesSafely(qtyAddUpdateList,
                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (wrapper != null && wrapper.SaveResult != null)
                    {
                        if (wrapper.SaveResult.Ok)
                        {
                            // The quantity cache is cleared only after a successful final save.
                            GlobalPM.Instance.RemoveQuantitiesFromCache();
                            logSummary += Environment.NewLine + "Save Successful";
                        }
                        else
                        {
                            logSummary += Environment.NewLine + "Save Failed. Exception: " +
                                          (wrapper.SaveResult.Exception?.Message ?? String.Empty);
                            hasSaveError = true;
                        }
                    }
                    else
                    {
                        logSummary += Environment.NewLine + "Save Error. Cannot retrieve error.";
                        hasSaveError = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the import; records queued since the last successful batch
                // are not saved by this method, and earlier batches are not undone here.
                stats.StopTimer();
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
                    MethodBase.GetCurrentMethod().Name);
                logSummary += Environment.NewLine + "Exception Message: " + ex.Message;
                hasSaveError = true;
            }

            // The summary is logged on success and failure alike and begins with the same text the
            // failure message tells the user to search for.
            LoggingService.Instance.LogTrace(logSummary, GlobalPM.Instance.LoggingLevel);

            if (hasSaveError)
                _saveResult = false;
            else
                _saveResult = true;
        }

        /// <summary>
        /// Passes each ImportStats report to the stats panel; any other user state is ignored.
        /// </summary>
        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is ImportStats stats)
            {
                importStatsPanel1.LoadInfo(stats);
            }
        }

        /// <summary>
        /// Hides the progress UI, then closes with OK on success; on failure the form stays open so
        /// the user can retry or cancel.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            importStatsPanel1.Hide();
            progressImport.Hide();

            if (_saveResult)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("Save Error Encountered. Check Log File For Details. Log Entry Starts With 'Starting 1.3 Quantity Import'");
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns bsImportRecords, before the base
        /// form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a five-column, five-row table panel holds the file row, the grid
        /// spanning all columns in row 3 and the buttons in the bottom row, while the stats panel
        /// sits on the form itself, hidden until Save. Date, Time, DateTime and Udf1 columns start
        /// hidden and are revealed by btnBrowse_Click. WorkerReportsProgress must be true or the
        /// ReportProgress calls in DoWork throw.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(QuantityImporter));
            tablePanel1 = new TablePanel();
            progressImport = new ProgressPanel();
            gcImportRecords = new GridControl();
            bsImportRecords = new BindingSource(components);
            gridView1 = new GridView();
            colSkuExtended = new GridColumn();
            colQuantity = new GridColumn();
            colDate = new GridColumn();
            colTime = new GridColumn();
            colDateTime = new GridColumn();
            colUdf1 = new GridColumn();
            txtHeader = new TextEdit();
            btnBrowse = new SimpleButton();
            txtFilePath = new TextEdit();
            lblFilePath = new LabelControl();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            bgwImport = new BackgroundWorker();
            importStatsPanel1 = new ImportStatsPanel();
            colBinInfo = new GridColumn();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)gcImportRecords).BeginInit();
            ((ISupportInitialize)bsImportRecords).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)txtHeader.Properties).BeginInit();
            ((ISupportInitialize)txtFilePath.Properties).BeginInit();
            SuspendLayout();
            // tablePanel1
            tablePanel1.Columns.AddRange(new[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 110F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 100F)
            });
            tablePanel1.Controls.Add(progressImport);
            tablePanel1.Controls.Add(gcImportRecords);
            tablePanel1.Controls.Add(txtHeader);
            tablePanel1.Controls.Add(btnBrowse);
            tablePanel1.Controls.Add(txtFilePath);
            tablePanel1.Controls.Add(lblFilePath);
            tablePanel1.Controls.Add(btnCancel);
            tablePanel1.Controls.Add(btnSave);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new[]
            {
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 75F)
            });
            tablePanel1.Size = new Size(950, 551);
            tablePanel1.TabIndex = 2;
            // progressImport
            progressImport.Appearance.BackColor = Color.Transparent;
            progressImport.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(progressImport, 2);
            progressImport.Dock = DockStyle.Fill;
            progressImport.Location = new Point(360, 479);
            progressImport.Name = "progressImport";
            tablePanel1.SetRow(progressImport, 4);
            progressImport.Size = new Size(241, 69);
            progressImport.TabIndex = 15;
            progressImport.Text = "progressPanel1";
            progressImport.Visible = false;
            // gcImportRecords
            tablePanel1.SetColumn(gcImportRecords, 0);
            tablePanel1.SetColumnSpan(gcImportRecords, 5);
            gcImportRecords.DataSource = bsImportRecords;
            gcImportRecords.Dock = DockStyle.Fill;
            gcImportRecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gcImportRecords.Location = new Point(3, 94);
            gcImportRecords.MainView = gridView1;
            gcImportRecords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gcImportRecords.Name = "gcImportRecords";
            tablePanel1.SetRow(gcImportRecords, 3);
            gcImportRecords.Size = new Size(944, 378);
            gcImportRecords.TabIndex = 14;
            gcImportRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // bsImportRecords
            bsImportRecords.DataSource = typeof(QtyImportRecord);
            // gridView1
            gridView1.Columns.AddRange(new[]
            {
                colSkuExtended, colQuantity, colDate, colTime, colDateTime, colUdf1, colBinInfo
            });
            gridView1.DetailHeight = 458;
            gridView1.GridControl = gcImportRecords;
            gridView1.Name = "gridView1";
            // colSkuExtended
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.OptionsColumn.AllowEdit = false;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 0;
            // colQuantity
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 1;
            // colDate
            colDate.FieldName = "Date";
            colDate.Name = "colDate";
            colDate.OptionsColumn.AllowEdit = false;
            // colTime
            colTime.FieldName = "Time";
            colTime.Name = "colTime";
            colTime.OptionsColumn.AllowEdit = false;
            // colDateTime
            colDateTime.FieldName = "DateTime";
            colDateTime.Name = "colDateTime";
            colDateTime.OptionsColumn.AllowEdit = false;
            // colUdf1
            colUdf1.FieldName = "Udf1";
            colUdf1.Name = "colUdf1";
            colUdf1.OptionsColumn.AllowEdit = false;
            // txtHeader
            tablePanel1.SetColumn(txtHeader, 0);
            tablePanel1.SetColumnSpan(txtHeader, 5);
            txtHeader.Dock = DockStyle.Fill;
            txtHeader.Location = new Point(3, 68);
            txtHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtHeader.Name = "txtHeader";
            txtHeader.Properties.ReadOnly = true;
            tablePanel1.SetRow(txtHeader, 2);
            txtHeader.Size = new Size(944, 24);
            txtHeader.TabIndex = 13;
            // btnBrowse
            tablePanel1.SetColumn(btnBrowse, 4);
            btnBrowse.Dock = DockStyle.Fill;
            btnBrowse.Location = new Point(853, 4);
            btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnBrowse.Name = "btnBrowse";
            tablePanel1.SetRow(btnBrowse, 0);
            btnBrowse.Size = new Size(94, 30);
            btnBrowse.TabIndex = 11;
            btnBrowse.Text = "Browse";
            btnBrowse.Click += btnBrowse_Click;
            // txtFilePath
            tablePanel1.SetColumn(txtFilePath, 1);
            tablePanel1.SetColumnSpan(txtFilePath, 3);
            txtFilePath.Dock = DockStyle.Fill;
            txtFilePath.Location = new Point(113, 4);
            txtFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtFilePath.Name = "txtFilePath";
            txtFilePath.Properties.ReadOnly = true;
            tablePanel1.SetRow(txtFilePath, 0);
            txtFilePath.Size = new Size(734, 24);
            txtFilePath.TabIndex = 10;
            // lblFilePath
            tablePanel1.SetColumn(lblFilePath, 0);
            lblFilePath.Dock = DockStyle.Fill;
            lblFilePath.Location = new Point(3, 4);
            lblFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblFilePath.Name = "lblFilePath";
            tablePanel1.SetRow(lblFilePath, 0);
            lblFilePath.Size = new Size(104, 30);
            lblFilePath.TabIndex = 9;
            lblFilePath.Text = "Select Import File";
            // btnCancel
            btnCancel.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            btnCancel.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnCancel, 0);
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new Point(3, 480);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCancel.Name = "btnCancel";
            tablePanel1.SetRow(btnCancel, 4);
            btnCancel.Size = new Size(104, 67);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // btnSave
            btnSave.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSave.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnSave, 4);
            btnSave.Dock = DockStyle.Fill;
            btnSave.Location = new Point(853, 480);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            tablePanel1.SetRow(btnSave, 4);
            btnSave.Size = new Size(94, 67);
            btnSave.TabIndex = 7;
            btnSave.Text = "Save Import";
            btnSave.Click += btnSave_Click;
            // bgwImport
            bgwImport.WorkerReportsProgress = true;
            bgwImport.DoWork += bgwImport_DoWork;
            bgwImport.ProgressChanged += bgwImport_ProgressChanged;
            bgwImport.RunWorkerCompleted += bgwImport_RunWorkerCompleted;
            // importStatsPanel1
            importStatsPanel1.Anchor = AnchorStyles.None;
            importStatsPanel1.Location = new Point(336, 164);
            importStatsPanel1.Name = "importStatsPanel1";
            importStatsPanel1.Size = new Size(290, 169);
            importStatsPanel1.TabIndex = 3;
            importStatsPanel1.Visible = false;
            // colBinInfo
            colBinInfo.FieldName = "BinInfo";
            colBinInfo.Name = "colBinInfo";
            colBinInfo.Visible = true;
            colBinInfo.VisibleIndex = 2;
            // QuantityImporter
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(950, 551);
            Controls.Add(importStatsPanel1);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (Icon)resources.GetObject("QuantityImporter.IconOptions.Icon");
            Name = "QuantityImporter";
            ShowInTaskbar = false;
            Text = "Quantity Importer";
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)gcImportRecords).EndInit();
            ((ISupportInitialize)bsImportRecords).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)txtHeader.Properties).EndInit();
            ((ISupportInitialize)txtFilePath.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
