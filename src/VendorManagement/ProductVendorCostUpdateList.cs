/*
 * Loads one vendor's active product-vendor rows into an editable grid, lets the user change costs
 * and catalog prices by hand or from a CSV file, and saves the changed rows. Load fills
 * _productVendorData and binds it to the grid, and both edits and imports change those view models
 * in place. Save shows the progress panel and starts bgUpdateEntities. Its DoWork runs
 * ProcessUpdateData off the UI thread to build _eList, and RunWorkerCompleted saves that list on
 * the UI thread, closing the form with OK on success. The grid layout is loaded in the constructor
 * and saved on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using DevExpress.XtraEditors;
using EntityServices;
using HeadOffice2_5.Imports.Models;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models.Extensions;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;

namespace HeadOffice2_5.VendorManagement
{
    public partial class ProductVendorCostUpdateList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// May be null; Load then searches with VendorId 0.
        /// </summary>
        Vendor _vendor;
        /// <summary>
        /// Bound to the grid and shared by Load, ImportCosts and ProcessUpdateData; the latter
        /// reads it on the worker thread.
        /// </summary>
        private List<ProductVendorCostUpdateViewModel> _productVendorData;
        private bool _canSeeCost;
        /// <summary>
        /// Filled by ProcessUpdateData on the worker thread and read by RunWorkerCompleted once the
        /// worker is done, so no UI code touches it while the worker runs.
        /// </summary>
        private EntityList<Entity> _eList;
        /// <summary>
        /// Timing text is appended with += and never cleared, so it builds up over every Load of
        /// this form instance.
        /// </summary>
        private string _logStringTrace;

        public ProductVendorCostUpdateList(Vendor vendor)
        {
            InitializeComponent();
            _vendor = vendor;
            _productVendorData = new List<ProductVendorCostUpdateViewModel>();
            // The cost permission is read once here and passed to the layout loader below.
            _canSeeCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            // This runs after InitializeComponent because the layout is applied to the grid view's
            // columns, which must already exist.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductVendorData, _canSeeCost, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        private void ProductVendorCostUpdateList_Load(object sender, EventArgs e)
        {
            var stop = Stopwatch.StartNew();

            // Clearing first keeps a repeated Load from adding the same rows twice.
            _productVendorData.Clear();

            using (var service = new viewProductVendorFullDetailService())
            {
                viewProductVendorFullDetailSearchDTO searchParameters = new viewProductVendorFullDetailSearchDTO(GlobalPM.Instance.CompanyCode, "");

                searchParameters.VendorId = _vendor?.VendorId ?? 0;
                // Inactive product-vendor rows are left out of the grid.
                searchParameters.ExcludeInactive = true;

                var productVendors = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchParameters, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var productVendor in productVendors)
                {
                    _productVendorData.Add(new ProductVendorCostUpdateViewModel(productVendor));
                }
            }

            // The list replaces the designer's type-only data source, so the grid shows these
            // rows.
            bsProductVendorData.DataSource = _productVendorData;
            gvProductVendorData.RefreshData();

            _logStringTrace += LogLineUtil.Timing(
                $"{Environment.NewLine}{nameof(ProductVendorCostUpdateList_Load)} " +
                $"Total Items: {_productVendorData.Count}," +
                "", ref stop);

            EntityServices.Services.LoggingService.Instance.LogTrace(_logStringTrace, GlobalPM.Instance.LoggingLevel);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so nothing edited is saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // still busy, so the panel is shown here and hidden only in RunWorkerCompleted.
            progressPanel1.Show();
            bgUpdateEntities.RunWorkerAsync();
        }

        /// <summary>
        /// Builds _eList from the rows whose CostChanged or CatalogPriceChanged flag is true. It
        /// reloads those ProductVendor entities by id, copies the edited values onto them, and
        /// queues every modified entity together with a cost audit record. Progress text is
        /// reported as it goes.
        /// </summary>
        private void ProcessUpdateData()
        {
            int idx = 0;
            int count = 0;

            var gp = GlobalPM.Instance;
            var logger = LoggingService.Instance;
            var exCore = gp.ExCoreInfo;
            var pm = gp.PersistenceManager;

            try
            {
                _eList = new EntityList<Entity>();

                // With three rows where only the second has CostChanged true, modifiedData holds
                // just that one row.
                List<ProductVendorCostUpdateViewModel> modifiedData = _productVendorData?.Where(w => w.CostChanged || w.CatalogPriceChanged).ToList();

                EntityList<ProductVendor> productVendors = new EntityList<ProductVendor>();

                // The service is called only when at least one row changed; otherwise
                // productVendors stays empty and nothing is queued.
                if (modifiedData != null && modifiedData.Count() > 0)
                {
                    bgUpdateEntities.ReportProgress(0, "Retrieving ProductVendors");

                    List<long> productVendorIds = modifiedData.Select(s => s.ProductVendorId).ToList();

                    using (var srv = new ProductVendorService())
                    {
                        // The span method is used so each ProductVendor comes with its Product,
                        // which the loop reads through productVendor.Product.
                        productVendors = srv.GetByIdList_SpanProduct(GlobalPM.Instance.PersistenceManager, productVendorIds.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }
                }

                if (productVendors != null && productVendors.Count() > 0)
                {
                    bgUpdateEntities.ReportProgress(0, "Updating ProductVendors");

                    idx = 0;
                    count = productVendors.Count();

                    foreach (var productVendor in productVendors)
                    {
                        var product = productVendor.Product;

                        idx++;
                        // The percentage is always 0; only the text is shown in the panel.
                        bgUpdateEntities.ReportProgress(0, $"Updating ProductVendors {idx} of {count}");
                        // Each reloaded entity is matched back to its edited row by
                        // ProductVendorId.
                        var productVendorData = modifiedData.FirstOrDefault(f => f.ProductVendorId.Equals(productVendor.Id));

                        if (productVendorData != null)
                        {
                            if (productVendorData.CostChanged)
                            {
                                // A cost goes on the ProductVendor, and on the Product's
                                // PrimaryVendorCost as well when this vendor is the primary one.
                                productVendor.Cost = productVendorData.Cost;

                                if (productVendor.IsPrimaryVendor)
                                {
                                    product.PrimaryVendorCost = productVendorData.Cost;
                                }
                            }

                            if (productVendorData.CatalogPriceChanged)
                            {
                                // The catalog price is stored on the Product, not on the
                                // ProductVendor.
                                product.Price = productVendorData.CatalogPrice;
                            }

                            // A ProductVendor is queued only when its row state is Modified after
                            // the assignments, and each one queued also gets an audit record that
                            // passes the product's AverageCost in two arguments.
                            if (productVendor.RowState == System.Data.DataRowState.Modified)
                            {
                                _eList.AddSafe(productVendor);

                                // add cost change audit record for tracking
                                ProductCostChangeAudit costChangeAudit = ProductCostChangeAudit.Create(GlobalPM.Instance.PersistenceManager
                                    , GlobalPM.Instance.CompanyCode
                                    , productVendorData.Cost
                                    , product.AverageCost
                                    , product.AverageCost
                                    , GlobalPM.Instance.Employee.EmployeeId
                                    , "ProductVendor Cost Update"
                                    , product.Id
                                    , productVendor.Id);

                                _eList.AddSafe(costChangeAudit);
                            }

                            // The Product is queued when PrimaryVendorCost or Price changed it.
                            // _eList goes by ref, so the helper may add to it or replace it.
                            if (product.RowState == System.Data.DataRowState.Modified)
                            {
                                _eList.AddSafe(product);
                                ProductUtils.CheckPriceFieldForChanges(pm, ref _eList, product, "Price",
                                    "Catalog Price", "Manual Override", logger, exCore);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so RunWorkerCompleted sees the error and does
                // not save a partially built _eList.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                throw;
            }
        }

        private void bgUpdateEntities_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown here ends up in RunWorkerCompleted as e.Error instead of
            // reaching the UI thread.
            ProcessUpdateData();
        }

        private void bgUpdateEntities_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The cast assumes every ReportProgress call passes a string; a failure is only
                // logged.
                this.progressPanel1.Description = (string)e.UserState;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void bgUpdateEntities_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The panel is hidden before any branch, so it goes away whether the save works or
                // fails.
                this.progressPanel1.Hide();

                // On a worker error nothing is saved, because _eList may be only partly built.
                if (e.Error != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Save Failed");
                    return;
                }

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(_eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // A null result at either level counts as a failure, and the form then stays open.
                if (saveResult?.SaveResult?.Ok == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Modified Costs and Prices Saved.");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Save Failed");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void ProductVendorCostUpdateList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is saved under the grid view's name on every close, including Cancel.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductVendorData, gvProductVendorData.Name, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// Reads a CSV or text file of VendorCostImportRecord rows and copies each record's Cost
        /// onto the first grid row with the same SkuExtended. Records with no matching row are
        /// skipped, and catalog prices are not touched. For example, a record for SkuExtended "A-1"
        /// with cost 5.00 sets Cost to 5.00 on the first "A-1" row. Save then writes only rows
        /// whose change flags are true.
        /// </summary>
        private void ImportCosts()
        {
            try
            {
                using (var csvImportFileDialog = new OpenFileDialog())
                {
                    csvImportFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    csvImportFileDialog.Title = "Select CSV Import";
                    csvImportFileDialog.CheckFileExists = true;
                    csvImportFileDialog.CheckPathExists = true;
                    csvImportFileDialog.DefaultExt = "csv";
                    csvImportFileDialog.Filter = "csv files (*.csv)|*.csv|text files (*.txt)|*.txt";
                    csvImportFileDialog.RestoreDirectory = true;

                    if (csvImportFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var filename = csvImportFileDialog.FileName?.ToString();

                        // Returns before RefreshData, so the grid stays as it was.
                        if (!System.IO.File.Exists(filename)) { return; }

                        var data = FileUtilities.ParseFile<VendorCostImportRecord>(filename, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        if (data?.Count > 0)
                        {
                            foreach (VendorCostImportRecord item in data)
                            {
                                var productVendor = _productVendorData.FirstOrDefault(f => f.SkuExtended.Equals(item.SkuExtended));

                                if (productVendor != null)
                                {
                                    productVendor.Cost = item.Cost;
                                }
                            }
                        }
                    }
                }

                // Values set on the view models in code are shown only after this refresh.
                gvProductVendorData.RefreshData();
            }
            catch (Exception ex)
            {
                // Import errors are logged but not shown to the user, and any rows updated before
                // the error keep their new costs.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

        }

        private void btnImportCosts_Click(object sender, EventArgs e)
        {
            ImportCosts();
        }
    }
}
