/*
 * Loads a spreadsheet of price-level rows into a grid, then, once the user confirms, turns each
 * row's level prices into percentage formulas against the product's catalog price and saves them
 * on a background worker. Browse parses the file into _imports and binds it to the grid. Save
 * points _importProcessList at the same list and starts bgwImport. DoWork loads the matching
 * active products and their existing formulas, calls UpdateOrCreatePriceLevel for each positive
 * level, and saves the changed entities in chunks plus a final save. The outcome reaches
 * RunWorkerCompleted through _saveResult, and progress reaches the stats panel through ImportStats
 * objects.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Enums;
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

	namespace HeadOffice2_5.Imports
	{
    public class PriceLevelImportForm : XtraForm
    {
        /*******************************************************************/
        private List<PriceLevelImportData> _imports;
        /// <summary>
        /// Read by the worker; on confirmed Save it is assigned the same list instance as _imports,
        /// not a copy.
        /// </summary>
        private List<PriceLevelImportData> _importProcessList;
        /// <summary>
        /// Written by DoWork on the worker thread and read in RunWorkerCompleted; true only when no
        /// exception occurred and every save attempted reported Ok.
        /// </summary>
        bool _saveResult;
        /*******************************************************************/
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraWaitForm.ProgressPanel progressImport;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private System.Windows.Forms.BindingSource bsImportRecords;
        private DevExpress.XtraGrid.GridControl gcImportRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private RT_CoreUi.Controls.ImportStatsPanel importStatsPanel1;
        private System.ComponentModel.IContainer components = null;
        /*******************************************************************/
        public PriceLevelImportForm()
        {
            InitializeComponent();
            // Both lists start empty, so confirming Save before browsing runs the worker over zero
            // rows, saves nothing, and closes the form with OK.
            _imports = new List<PriceLevelImportData>();
            _importProcessList = new List<PriceLevelImportData>();
        }

        /*******************************************************************/
        private void PriceLevelImportForm_Load(object sender, EventArgs e)
        {

        }
        /*******************************************************************/
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or whitespace result means no file was chosen, and the current grid
                // contents are kept.
                string file = FileUtilities.GetFileName(LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                if (String.IsNullOrWhiteSpace(file))
                {
                    return;
                }
                else
                {
                    //set file name text box 
                    txtFilePath.Text = file;

                    // The path is shown before the existence check and cleared again if the file
                    // is missing, so a bad path never stays in the box.
                    if (!System.IO.File.Exists(file))
                    {
                        file = String.Empty;
                        txtFilePath.Text = String.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }
                    else
                    {
                        // Rebinding the grid to the new list replaces whatever a previous browse
                        // loaded.
                        _imports = FileUtilities.ParseFile<PriceLevelImportData>(file, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        bsImportRecords.DataSource = _imports;
                        gcImportRecords.DataSource = bsImportRecords;
                        // A level column is shown only if at least one row has a positive amount
                        // in it; a null amount compares false. For example, if every row has
                        // PriceLevel4 null or 0, column 4 is hidden.
                        colPriceLevel1.Visible = _imports?.Any(a => a.PriceLevel1 > 0.00M) ?? false;
                        colPriceLevel2.Visible = _imports?.Any(a => a.PriceLevel2 > 0.00M) ?? false;
                        colPriceLevel3.Visible = _imports?.Any(a => a.PriceLevel3 > 0.00M) ?? false;
                        colPriceLevel4.Visible = _imports?.Any(a => a.PriceLevel4 > 0.00M) ?? false;
                        colPriceLevel5.Visible = _imports?.Any(a => a.PriceLevel5 > 0.00M) ?? false;
                    }
                }
                

            }
            catch (Exception ex)
            {
                // On any parse or bind failure, the path and grid are reset to an empty list, so a
                // later Save cannot import rows from an earlier file. The exception is logged and
                // not rethrown.
                txtFilePath.Text = String.Empty;
                _imports = new List<PriceLevelImportData>();
                bsImportRecords.DataSource = _imports;
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

        }
        /*******************************************************************/
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /*******************************************************************/
        private void btnSave_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a second click during an
            // import is ignored instead.
            if (bgwImport.IsBusy)
            {
                return;
            }
            string message = "Are you sure you want to import these Price Level Amounts? This cannot be undone.";

            if (XtraMessageBox.Show(message, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                _importProcessList = _imports;
                // These panels are hidden again in RunWorkerCompleted, whether the import
                // succeeded or failed.
                progressImport.Show();
                importStatsPanel1.Show();
                bgwImport.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on the worker thread in three stages: it caches the products, caches their
        /// formulas, then walks the rows. UI controls are not touched here; all feedback goes
        /// through ReportProgress.
        /// </summary>
        private void bgwImport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ImportStats stats = new ImportStats();
            // Collects every new or modified entity waiting to be saved; it is passed by ref into
            // UpdateOrCreatePriceLevel, which appends formulas to it.
            EntityList<Entity> eList = new EntityList<Entity>();

            // The intermediate-save threshold counts only entities in the Added state.
            int saveCount = 10000;

            bool hadError = false;
            int batchSize = 200; // Number parameters per query - DB Has a Limit of 2,100

            try
            {
                stats.UserState = "Loading Product Catalog";
                bgwImport.ReportProgress(0, stats);
                /*******************************************************************************************/
                Dictionary<string, Product> products = new Dictionary<string, Product>();
                Dictionary<long, decimal> priceLevels = new Dictionary<long, decimal>();

                //****************************************************
                // Import Products As Query Cache
                List<String> skuEList = _importProcessList.Select(s => s.SkuExtended).ToList();
                // SKUs are sent in groups of batchSize, one query per group, and the results are
                // appended into one list before the dictionary is built.
                using (ProductService productService = new ProductService())
                {
                    EntityList<Product> skuProducts = new EntityList<Product>();
                    foreach (var skuBatch in skuEList.Batch(batchSize))
                    {
                        skuProducts.AddRange(productService.GetBySkuExtendedList(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode, skuBatch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel));
                    }
                    // Inactive products are dropped. If several active products share a
                    // SkuExtended, the first is kept. Keys use the default string comparer, so
                    // lookups are exact and case-sensitive.
                    products = skuProducts?.Where(w => !w.Inactive).GroupBy(g => g.SkuExtended)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault()) ?? new Dictionary<string, Product>();
                }
                /*******************************************************************/
                // Get Any Current Price Level Records
                stats.UserState = "Loading Price Levels";
                bgwImport.ReportProgress(0, stats);
                EntityList<PriceLevelFormula> priceLevelFormulas = new EntityList<PriceLevelFormula>();
                // Only ids of the products kept in the dictionary are queried, so formulas for
                // inactive products are never loaded or touched.
                List<long> productIds = products.Select(s => s.Value.Id).ToList();

                foreach (List<long> productIdBatch in productIds.Batch(batchSize))
                {
                    // Existing formulas for every level of these products are preloaded, so later
                    // rows update a formula instead of creating a second one for the same product
                    // and level.
                    RdbQuery query = new RdbQuery(typeof(PriceLevelFormula));
                    query.AddClause(PriceLevelFormula.ProductIdEntityColumn, EntityQueryOp.In, productIdBatch);
                    priceLevelFormulas.AddRange(PmUtilities.GetEntities<PriceLevelFormula>(GlobalPM.Instance.PersistenceManager,
                        query, GlobalPM.Instance.GetQueryStrategy(), 1));
                }
                /*******************************************************************/
                // Import Record Process
                int updated = 0;
                int notApplicable = 0;
                int processed = 0;
                int totalCount = _imports?.Count ?? 0;

                stats.TotalCount = totalCount;
                stats.ProcessedCount = 0;

                // Iterates a snapshot copy of the list.
                foreach (PriceLevelImportData dr in _importProcessList?.ToList())
                {
                    processed++;
                    stats.ProcessedCount = processed;
                    stats.UserState = "Importing Price Levels";
                    // Progress is reported once per row, before that row is processed, so the
                    // processed count includes the current row.
                    bgwImport.ReportProgress(0, stats.GetStats());
                    stats.StartTimer();
                    // Rows are skipped without any message when the trimmed SKU is blank, when it
                    // matches no cached product, or when the product's catalog price is not
                    // positive.
                    string sku = dr.SkuExtended?.Trim() ?? String.Empty;

                    if (!String.IsNullOrWhiteSpace(sku))
                    {
                        if (products.TryGetValue(sku, out Product product))
                        {
                            var productId = product.Id;
                            decimal catalogPrice = product.Price;
                            // The catalog price is the divisor in the percentage calculation, so a
                            // zero price is excluded here and division by zero cannot occur.
                            if (catalogPrice > 0.00M)
                            {
                                // Each positive level creates or updates its formula and flags the
                                // product for price levels. A null, zero or negative level leaves
                                // any existing formula for that level unchanged.
                                if (dr.PriceLevel1 > 0.00M)
                                {
                                    UpdateOrCreatePriceLevel(productId, catalogPrice, dr.PriceLevel1.Value, 1, ref eList, ref priceLevelFormulas);
                                    product.AllowPriceLevels = true;
                                }

                                if (dr.PriceLevel2 > 0.00M)
                                {
                                    UpdateOrCreatePriceLevel(productId, catalogPrice, dr.PriceLevel2.Value, 2, ref eList, ref priceLevelFormulas);
                                    product.AllowPriceLevels = true;
                                }

                                if (dr.PriceLevel3 > 0.00M)
                                {
                                    UpdateOrCreatePriceLevel(productId, catalogPrice, dr.PriceLevel3.Value, 3, ref eList, ref priceLevelFormulas);
                                    product.AllowPriceLevels = true;
                                }

                                if (dr.PriceLevel4 > 0.00M)
                                {
                                    UpdateOrCreatePriceLevel(productId, catalogPrice, dr.PriceLevel4.Value, 4, ref eList, ref priceLevelFormulas);
                                    product.AllowPriceLevels = true;
                                }

                                if (dr.PriceLevel5 > 0.00M)
                                {
                                    UpdateOrCreatePriceLevel(productId, catalogPrice, dr.PriceLevel5.Value, 5, ref eList, ref priceLevelFormulas);
                                    product.AllowPriceLevels = true;
                                }
                                // The product is queued at most once, and only when its row state
                                // is Modified after the flag assignments.
                                if (!eList.Contains(product))
                                {
                                    if (product.RowState == DataRowState.Modified)
                                    {
                                        eList.Add(product);
                                    }
                                }
                            }
                        }
                    }


                    /*******************************************************************/
                    // Check If Batch Requires Save
                    int i = eList.Count(x => x.RowState == DataRowState.Added);
                    if (i > saveCount)
                    {
                        // Before saving, eList is passed only its entities still in the Added or
                        // Modified state.
                        var del = eList.Where(w => w.RowState == DataRowState.Added ||
                                w.RowState == DataRowState.Modified).ToList();
                        eList.ReplaceRange(del);

                        SaveResultWrapper swr = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // A missing wrapper, a missing result, or a result that is not Ok all
                        // count as failure and stop the loop; rows after that point are not
                        // processed.
                        if (swr != null && swr.SaveResult != null)
                        {
                            if (!swr.SaveResult.Ok)
                            {
                                hadError = true;
                                break;
                            }
                        }
                        else
                        {
                            hadError = true;
                            break;
                        }
                    }
                    stats.StopTimer();
                }

                // The final save covers whatever is still pending. It is skipped after an earlier
                // failure or when nothing changed.
                if (!hadError && eList.Count > 0)
                {
                    var result = eList.GroupBy(g => g.GetType()).ToDictionary(x => x.Key.ToString(),
                        y => y.Count());

                    var del = eList.Where(w => w.RowState == DataRowState.Added ||
                            w.RowState == DataRowState.Modified).ToList();
                    eList.ReplaceRange(del);

                    SaveResultWrapper swr = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (swr != null && swr.SaveResult != null)
                    {
                        if (!swr.SaveResult.Ok)
                        {
                            hadError = true;
                        }
                    }
                    else
                    {
                        hadError = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading, processing or saving ends the import; it is logged
                // without rethrowing and marked as a failure.
                stats.StopTimer();
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                hadError = true;
            }

            if (hadError)
            {
                _saveResult = false;
            }
            else
            {
                _saveResult = true;
            }
        }

        /// <summary>
        /// Finds the cached formula for this product and level, or creates one and adds it to the
        /// cache so later rows for the same pair reuse it. It then sets the formula to a percentage
        /// offset from the catalog price. Returns true only when this call added the formula to
        /// eList.
        /// </summary>
        private bool UpdateOrCreatePriceLevel(long productId, decimal price, decimal priceLevelAmount, int priceLevelId, ref EntityList<Entity> eList, ref EntityList<PriceLevelFormula> priceLevelFormulas)
        {
            bool iscommitSet = false;

            PriceLevelFormula formula = priceLevelFormulas.FirstOrDefault(f => f.ProductId.Equals(productId) && f.PriceLevel.Equals(priceLevelId));
            if (formula == null || formula.IsNullEntity)
            {
                formula = PriceLevelFormula.Create(GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                formula.ProductId = productId;
                formula.PriceLevel = priceLevelId;
                priceLevelFormulas.Add(formula);
            }
            if (formula != null && formula.IsNullEntity == false)
            {
                // The modifier is the distance from 1 of the ratio level to catalog. For example,
                // with price 20 and level 15: 1 - 0.75 = 0.25, and the operator is Subtract (20
                // less 25% is 15). With level 25: |1 - 1.25| = 0.25, and the operator is Add.
                decimal varPercentage = Math.Abs(1.0M - (priceLevelAmount / price));
                formula.BaseFieldEnum = (int)BaseFieldEnum.Catalog;
                formula.Round = false;
                formula.RoundToNearest = 0.00M;
                formula.PercentModifier = varPercentage;
                // A level equal to the catalog price yields Subtract with a 0 modifier.
                formula.OperatorEnum = price >= priceLevelAmount ? (int)OperatorEnum.Subtract : (int)OperatorEnum.Add;

                // The Contains check keeps a formula hit by several rows from being queued twice.
                // A formula whose state is neither Added nor Modified is not queued.
                if (!eList.Contains(formula))
                {
                    if (formula.RowState == DataRowState.Added ||
                        formula.RowState == DataRowState.Modified)
                    {
                        eList.Add(formula);
                        iscommitSet = true;
                    }
                }
            }
            return iscommitSet;
        }
        /*************************************************************************/
        private void bgwImport_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The UserState is cast to ImportStats, so anything passed to ReportProgress must be
            // of that type or this handler throws.
            ImportStats sd = (ImportStats)e.UserState;
            importStatsPanel1.LoadInfo(sd);
        }
        /*******************************************************************/
        private void bgwImport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns. Success closes the form with OK; failure
            // shows a message and leaves the form open.
            importStatsPanel1.Hide();
            progressImport.Hide();
            if (_saveResult)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("Save Error Encountered. Check Log File For Details. Log Entry Starts With 'Starting 1.3 Receipt Import'");
            }
        }
        /*******************************************************************/
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, such as the binding source, along with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /*******************************************************************/
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcImportRecords = new DevExpress.XtraGrid.GridControl();
            this.bsImportRecords = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.progressImport = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.importStatsPanel1 = new RT_CoreUi.Controls.ImportStatsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 110F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F)});
            this.tablePanel1.Controls.Add(this.gcImportRecords);
            this.tablePanel1.Controls.Add(this.lblFilePath);
            this.tablePanel1.Controls.Add(this.txtFilePath);
            this.tablePanel1.Controls.Add(this.btnBrowse);
            this.tablePanel1.Controls.Add(this.progressImport);
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 75F)});
            this.tablePanel1.Size = new System.Drawing.Size(1013, 534);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcImportRecords
            // 
            this.tablePanel1.SetColumn(this.gcImportRecords, 0);
            this.tablePanel1.SetColumnSpan(this.gcImportRecords, 5);
            this.gcImportRecords.DataSource = this.bsImportRecords;
            this.gcImportRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImportRecords.Location = new System.Drawing.Point(3, 58);
            this.gcImportRecords.MainView = this.gridView1;
            this.gcImportRecords.Name = "gcImportRecords";
            this.tablePanel1.SetRow(this.gcImportRecords, 2);
            this.tablePanel1.SetRowSpan(this.gcImportRecords, 2);
            this.gcImportRecords.Size = new System.Drawing.Size(1007, 398);
            this.gcImportRecords.TabIndex = 20;
            this.gcImportRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsImportRecords
            // 
            this.bsImportRecords.DataSource = typeof(HeadOffice2_5.Imports.Models.PriceLevelImportData);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colCatalogPrice,
            this.colPriceLevel1,
            this.colPriceLevel2,
            this.colPriceLevel3,
            this.colPriceLevel4,
            this.colPriceLevel5});
            this.gridView1.GridControl = this.gcImportRecords;
            this.gridView1.Name = "gridView1";
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 1;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.FieldName = "PriceLevel1";
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.AllowEdit = false;
            this.colPriceLevel1.Visible = true;
            this.colPriceLevel1.VisibleIndex = 2;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.FieldName = "PriceLevel2";
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.AllowEdit = false;
            this.colPriceLevel2.Visible = true;
            this.colPriceLevel2.VisibleIndex = 3;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.FieldName = "PriceLevel3";
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.AllowEdit = false;
            this.colPriceLevel3.Visible = true;
            this.colPriceLevel3.VisibleIndex = 4;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.FieldName = "PriceLevel4";
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.AllowEdit = false;
            this.colPriceLevel4.Visible = true;
            this.colPriceLevel4.VisibleIndex = 5;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.FieldName = "PriceLevel5";
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.AllowEdit = false;
            this.colPriceLevel5.Visible = true;
            this.colPriceLevel5.VisibleIndex = 6;
            // 
            // lblFilePath
            // 
            this.tablePanel1.SetColumn(this.lblFilePath, 0);
            this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePath.Location = new System.Drawing.Point(3, 3);
            this.lblFilePath.Name = "lblFilePath";
            this.tablePanel1.SetRow(this.lblFilePath, 0);
            this.lblFilePath.Size = new System.Drawing.Size(104, 23);
            this.lblFilePath.TabIndex = 19;
            this.lblFilePath.Text = "Select Import File";
            // 
            // txtFilePath
            // 
            this.tablePanel1.SetColumn(this.txtFilePath, 1);
            this.tablePanel1.SetColumnSpan(this.txtFilePath, 3);
            this.txtFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilePath.Location = new System.Drawing.Point(113, 3);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.txtFilePath, 0);
            this.txtFilePath.Size = new System.Drawing.Size(797, 20);
            this.txtFilePath.TabIndex = 18;
            // 
            // btnBrowse
            // 
            this.tablePanel1.SetColumn(this.btnBrowse, 4);
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowse.Location = new System.Drawing.Point(916, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.tablePanel1.SetRow(this.btnBrowse, 0);
            this.btnBrowse.Size = new System.Drawing.Size(94, 23);
            this.btnBrowse.TabIndex = 17;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // progressImport
            // 
            this.progressImport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressImport.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.progressImport, 2);
            this.progressImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressImport.Location = new System.Drawing.Point(381, 461);
            this.progressImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressImport.Name = "progressImport";
            this.tablePanel1.SetRow(this.progressImport, 4);
            this.progressImport.Size = new System.Drawing.Size(262, 71);
            this.progressImport.TabIndex = 16;
            this.progressImport.Text = "progressPanel1";
            this.progressImport.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSave, 4);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(916, 462);
            this.btnSave.Name = "btnSave";
            this.tablePanel1.SetRow(this.btnSave, 4);
            this.btnSave.Size = new System.Drawing.Size(94, 69);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save Import";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 0);
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 462);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 4);
            this.btnCancel.Size = new System.Drawing.Size(104, 69);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bgwImport
            // 
            this.bgwImport.WorkerReportsProgress = true;
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport_ProgressChanged);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // importStatsPanel1
            // 
            this.importStatsPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.importStatsPanel1.Location = new System.Drawing.Point(382, 203);
            this.importStatsPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.importStatsPanel1.Name = "importStatsPanel1";
            this.importStatsPanel1.Size = new System.Drawing.Size(249, 129);
            this.importStatsPanel1.TabIndex = 4;
            this.importStatsPanel1.Visible = false;
            // 
            // PriceLevelImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 534);
            this.Controls.Add(this.importStatsPanel1);
            this.Controls.Add(this.tablePanel1);
            this.Name = "PriceLevelImportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Price Level Import";
            this.Load += new System.EventHandler(this.PriceLevelImportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
