/*
 * Shows the local Api2Cart product mappings in a master-detail grid, with each product's variants
 * in the detail level, and offers adding, editing, CSV import and reconciliation against the site.
 * The constructor starts bgwGetProducts. Its DoWork fills the view model off the UI thread, and
 * its completion binds _vm.WebProducts to the grid. Every action that changes data starts that
 * worker again when it is idle. Import runs in two steps: ImportWebItemsFromCsv parses a file into
 * _importItems and starts bgwImportProducts, whose DoWork resolves site products, creates mapping
 * entities and saves them in batches before the list reloads. PullAllFromSite compares site
 * variant SKUs with the local mappings and can delete the ones that match nothing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraBars.Ribbon;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using EntityServices.Api2Cart;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using EntityServices.Utilities;
using RT2_5.Models.Utilities;
using EntityServices.Api2Cart.Json;
using Product = EntityServices.Api2Cart.Json.Product;


namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    public partial class Api2Cart_ProductList : XtraForm
    {
        /// <summary>
        /// Shared by the load worker, which fills it off the UI thread, and the button handlers,
        /// which read its WebProducts list and so see whatever the last finished load produced.
        /// </summary>
        private Api2Cart_ProductsViewModel _vm;
        /// <summary>
        /// Set only by ImportWebItemsFromCsv from the chosen file name.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Written on the UI thread before bgwImportProducts starts and read by its DoWork, which
        /// takes its own copy before iterating.
        /// </summary>
        private List<EntityServices.Api2Cart.a2cImportWebItem> _importItems;

        /// <summary>
        /// The first load starts before the saved layouts are restored, so the worker and the
        /// LoadCustomLayout calls run at the same time. The progress panel stays visible until the
        /// load's completion handler hides it.
        /// </summary>
        public Api2Cart_ProductList()
        {
            InitializeComponent();
            _vm = new Api2Cart_ProductsViewModel();
            // No IsBusy check is needed on this first start. Later starts check it because
            // RunWorkerAsync throws InvalidOperationException while the worker is busy.
            bgwGetProducts.RunWorkerAsync();
            progressPanel1.Show();

            // Restores the user's saved column layout for each grid view. gvWebVariants is the
            // detail view that the designer attaches through the "Variants" relation.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvWebProducts, true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvWebVariants, true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// All loading starts in the constructor, so nothing runs here.
        /// </summary>
        private void Api2Cart_ProductList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on a pool thread and touches no controls. All binding waits for RunWorkerCompleted,
        /// which runs back on the UI thread.
        /// </summary>
        private void bgwGetProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetProducts();
        }

        /// <summary>
        /// Assigning the DataSource again rebinds to the list the worker just built, and
        /// RefreshData then redraws both grid levels.
        /// </summary>
        private void bgwGetProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsWebProducts.DataSource = _vm.WebProducts;
            progressPanel1.Hide();
            gvWebProducts.RefreshData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it, which raises
            // FormClosing and saves the grid layouts.
            DialogResult = DialogResult.Cancel;
        }

        private void btnAddWebProducts_Click(object sender, EventArgs e)
        {
            // ToList hands the dialog its own list object holding the same view models, so the
            // list bound to the grid is not the one the dialog gets.
            using (Api2Cart_AddWebProducts form = new Api2Cart_AddWebProducts(_vm.WebProducts.ToList()))
            {
                form.ShowDialog();
            }

            // The list reloads after the dialog closes, whatever the dialog returned, unless a
            // load is already running.
            if (!bgwGetProducts.IsBusy)
            {
                progressPanel1.Show();
                bgwGetProducts.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Maps the focused grid row back to its view model, loads the matching persisted product,
        /// and opens the edit dialog. The list reloads only when that dialog returns OK.
        /// </summary>
        private void btnUpdateWebProduct_Click(object sender, EventArgs e)
        {
            try
            {
                int rowHandle = gvWebProducts.FocusedRowHandle;
                // Negative handles mean no focused data row (group rows, the new-item row or no
                // focus), so nothing happens in that case.
                if (rowHandle > -1)
                {
                    // GetDataSourceRowIndex turns the view's sorted or filtered position into an
                    // index in the bound list, and that list is _vm.WebProducts.
                    int RowToDeleteIdx = gvWebProducts.GetDataSourceRowIndex(rowHandle);
                    // The bounds check guards against _vm.WebProducts having been replaced by a
                    // reload with a shorter list.
                    if (RowToDeleteIdx > -1 && RowToDeleteIdx < _vm.WebProducts.Count)
                    {
                        Api2Cart_ProductViewModel vm = _vm.WebProducts[RowToDeleteIdx];
                        Api2Cart_Product? p = null;

                        using (Api2Cart_ProductService api = new Api2Cart_ProductService())
                        {
                            // Fetches the stored entity by the row's Id, so the dialog gets both
                            // the grid's view model and the entity itself.
                            p = api.GetById(GlobalPM.Instance.PersistenceManager, vm.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        }
                        // A null result and a null entity both mean no stored row was found, and
                        // in either case no dialog opens.
                        if (vm != null && p != null && !p.IsNullEntity)
                        {
                            using (Api2Cart_UpdateWebProduct form = new Api2Cart_UpdateWebProduct(vm, p))
                            {
                                DialogResult proceed = form.ShowDialog();
                                if (proceed == DialogResult.OK)
                                {
                                    if (!bgwGetProducts.IsBusy)
                                    {
                                        progressPanel1.Show();
                                        bgwGetProducts.RunWorkerAsync();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Asks for confirmation, lets the user pick a file, parses it into _importItems, shows the
        /// record count and hands the real work to bgwImportProducts.
        /// </summary>
        private void ImportWebItemsFromCsv()
        {
            try
            {
                string warning = "Importing Web Items from CSV is a data intensive process and could take a while. Do you want to continue?";

                if (XtraMessageBox.Show(warning, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (OpenFileDialog myVar = new OpenFileDialog())
                    {
                        myVar.InitialDirectory = "c:\\";
                        myVar.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                        // FilterIndex counts from 1, so 2 preselects "All files (*.*)".
                        myVar.FilterIndex = 2;
                        myVar.RestoreDirectory = true;

                        if (myVar.ShowDialog() == DialogResult.OK)
                        {
                            _filePath = myVar.FileName;

                            DateTime importStartTime = DateTime.Now;
                            string result = "Import Counts Process Timing";

                            if (!string.IsNullOrWhiteSpace(_filePath))
                            {
                                // Parses the whole file into typed import rows on the UI thread
                                // before the worker starts.
                                _importItems = FileUtilities.ParseFile<EntityServices.Api2Cart.a2cImportWebItem>(_filePath, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                XtraMessageBox.Show(String.Format("Import File Record Count: {0}", _importItems.Count));
                                progressImport.Show();
                                // If an earlier import is still running, RunWorkerAsync throws
                                // InvalidOperationException, which the catch below logs.
                                bgwImportProducts.RunWorkerAsync();
                            }

                            // RunWorkerAsync returns at once, so the logged time covers only the
                            // dialog, the parse and the worker start, not the import itself.
                            result += String.Format(Environment.NewLine + "Import Counts Total Seconds: {0}", DateTime.Now.Subtract(importStartTime).TotalSeconds);
                            LoggingService.Instance.LogTrace(result, GlobalPM.Instance.LoggingLevel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// For each CSV row the worker first resolves the row's product code to a site product,
        /// caching one view model per code. It then matches the row's variant SKU to a local
        /// product and to a site variant, finding or creating the Api2Cart_Product and
        /// Api2Cart_Variant mappings and flagging the local product as a web item. New entities are
        /// queued and saved in batches, and the bool left in e.Result is read by the completed
        /// handler.
        /// </summary>
        private void bgwImportProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            bool proceed = false;

            try
            {
                // Works on a copy so that a later reassignment of _importItems cannot change the
                // list mid-loop.
                List<EntityServices.Api2Cart.a2cImportWebItem> importedList = _importItems.ToList();
                int loopCounter = 0;
                int countOf = importedList.Count;

                // A row adds at most three entities, and the batch check runs after each row. So a
                // save fires once the queue first exceeds 1000 entries, for example at 1001, 1002
                // or 1003.
                int saveCountNumber = 1000;
                // The percentage is always 0. Only the "n of total" text in UserState carries
                // progress, and ProgressChanged shows it.
                bgwImportProducts.ReportProgress(0, string.Format("{0} of {1}", loopCounter, countOf));

                EntityList<Entity> entitiesToSave = new EntityList<Entity>();
     

                WebStoreProvider? p;
                // Looks up this company's provider record named "Api2Cart" and uses the first one
                // found. Without one, no row is processed and the result stays false.
                using (WebStoreProviderService api = new WebStoreProviderService())
                {
                    RdbQuery query = new RdbQuery(typeof(WebStoreProvider));
                    query.AddClause(WebStoreProvider.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(WebStoreProvider.NameEntityColumn, EntityQueryOp.EQ, "Api2Cart");

                    var qList = api.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    p = qList != null ? qList.FirstOrDefault() : null;
                }
                if (p != null)
                {
                    // The cache is keyed by product code, so rows that share a code (several
                    // variants of one product) call the site only once. A code whose lookup failed
                    // is never cached, so it is looked up again on each of its rows.
                    Dictionary<string, EntityServices.Api2Cart.a2cImportViewModel> importViewModels = new Dictionary<string, EntityServices.Api2Cart.a2cImportViewModel>();
                    // The connector is built from the provider's AccessId and MerchantId and asks
                    // for json responses.
                    a2cSimpleConnector shoppingCart = new a2cSimpleConnector(
                        p.AccessId,
                        p.MerchantId,
                        "json"
                        );

                    foreach (var item in importedList)
                    {
                        loopCounter++;
                        bgwImportProducts.ReportProgress(0, string.Format("{0} of {1}", loopCounter, countOf));

                        // The product code is the trimmed WebSku. When that is blank the untrimmed
                        // WebVariantSku is used instead; for example, a WebSku of "  " falls back
                        // to the variant SKU.
                        string? prodCode = item.WebSku?.Trim() ?? string.Empty;
                        if (string.IsNullOrWhiteSpace(prodCode)) { prodCode = item.WebVariantSku; }

                        EntityServices.Api2Cart.a2cImportViewModel? viewModel = null;

                        if (!string.IsNullOrWhiteSpace(prodCode))
                        {
                            if (!importViewModels.ContainsKey(prodCode))
                            {
                                // When the CSV row already holds the site product id, both SKU
                                // searches are skipped.
                                string? a2cProdId = item.Id?.Trim();
                                Product? prod = null;
                                if (string.IsNullOrWhiteSpace(a2cProdId))
                                {
                                    bool newImport = true;
                                    string? prodCodeFound = item.WebSku;
                                    if (string.IsNullOrWhiteSpace(prodCodeFound)) { prodCodeFound = item.WebVariantSku; }
                                    // Searches the site for an exact SKU match on the sku field. A
                                    // result is used only when exactly one product comes back and
                                    // either its own u_sku or a variant in its first variant group
                                    // compares equal to prodCodeFound by BoolCompare.IsEqual.
                                    List<Product>? prodList = a2cInterface.FindProduct(shoppingCart, new WebStoreProviderViewModel(p), new a2cProductFind(prodCodeFound, "whole_words", "sku"), LoggingService.Instance, GlobalPM.Instance.LoggingLevel, "force_all");
                                    if (prodList != null && prodList != null && prodList.Count() > 0)
                                    {
                                        if (prodList.Count() == 1)
                                        {
                                            prod = prodList.FirstOrDefault();
                                            if (prod != null && BoolCompare.IsEqual(prod.u_sku, prodCodeFound))
                                            {
                                                a2cProdId = prod.id;
                                                newImport = false;
                                            }
                                            else if (prod != null && prod.product_variants?.Length > 0 && prod.product_variants[0]?.product_variant?.Length > 0)
                                            {
                                                var variants = prod.product_variants[0]?.product_variant.Where(w => BoolCompare.IsEqual(w.u_sku, prodCodeFound));
                                                if (variants != null && variants.Any())
                                                {
                                                    a2cProdId = prod.id;
                                                    newImport = false;
                                                }
                                            }
                                        }
                                    }
                                    // Tried only when the first search gave no accepted product
                                    // and WebSku starts with "0". Every leading zero is stripped,
                                    // so "00123" is searched as "123", and the single hit must
                                    // still compare equal to prodCodeFound.
                                    if (newImport && !string.IsNullOrEmpty(item.WebSku) && item.WebSku.StartsWith("0"))
                                    {
                                        string zeroTrimSKU = item.WebSku;
                                        while (zeroTrimSKU.StartsWith("0")) { zeroTrimSKU = zeroTrimSKU.Remove(0, 1); }
                                        prodList = EntityServices.Api2Cart.a2cProduct.find_json(shoppingCart, new a2cProductFind(zeroTrimSKU, "whole_words", "sku"), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        if (prodList != null && prodList != null && prodList.Count() > 0)
                                        {
                                            if (prodList.Count() == 1)
                                            {
                                                prod = prodList.FirstOrDefault();
                                                if (prod != null && BoolCompare.IsEqual(prod.u_sku, prodCodeFound))
                                                {
                                                    a2cProdId = prod.id;
                                                    newImport = false;
                                                }
                                            }
                                        }
                                    }
                                }

                                // With an id in hand, fetches the full product. The view model
                                // keeps the product together with the variants of all its variant
                                // groups flattened into VariantList, and is cached under the
                                // product code.
                                if (!string.IsNullOrWhiteSpace(a2cProdId))
                                {
                                    List<Product>? prodList = EntityServices.Api2Cart.a2cProduct.info_json(shoppingCart, new a2cProductUpdate(a2cProdId), LoggingService.Instance, GlobalPM.Instance.LoggingLevel, "force_all");
                                    if (prodList != null && prodList.Count > 0)
                                    {
                                        prod = prodList.FirstOrDefault();
                                        if (prod != null)
                                        {
                                            viewModel = new EntityServices.Api2Cart.a2cImportViewModel(item, prod);
                                            a2cProdId = prod.id;
                                            if (prod.product_variants != null)
                                            {
                                                foreach (var pVar in prod.product_variants)
                                                {
                                                    if (pVar?.product_variant != null) { viewModel.VariantList.AddRange(pVar.product_variant); }
                                                }
                                            }
                                            // Dictionary.Add throws on a duplicate key, so the key
                                            // is checked before adding.
                                            if (!importViewModels.ContainsKey(prodCode))
                                            {
                                                importViewModels.Add(prodCode, viewModel);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Later rows with the same code reuse the cached view model
                                // without another site call.
                                viewModel = importViewModels[prodCode];
                            }

                        }

                        // Rows whose product could not be resolved create nothing, although they
                        // still count toward progress.
                        if (viewModel != null)
                        {
                            RT2_5.Models.Product? rtProduct = null;
                            Api2Cart_Product? newProd = null;
                            Api2Cart_Variant? newVar = null;
                            // The variant SKU is trimmed, and a row without one creates no
                            // mappings.
                            string? variantSku = item.WebVariantSku?.Trim() ?? string.Empty;
                            string addMe = variantSku;

                            if (!string.IsNullOrWhiteSpace(variantSku))
                            {
                                using (ProductService api = new ProductService())
                                {
                                    // Looks up the local product by extended SKU. If that fails, a
                                    // zero is prepended up to five more times, so "123" tries
                                    // "123", "0123" and so on up to "00000123". addMe keeps the
                                    // last form tried.
                                    rtProduct = api.GetBySkuExtended(GlobalPM.Instance.PersistenceManager, addMe, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                    int zeroCount = 5;
                                    while (zeroCount > 0 && (rtProduct == null || rtProduct.IsNullEntity))
                                    {
                                        addMe = "0" + addMe;
                                        rtProduct = api.GetBySkuExtended(GlobalPM.Instance.PersistenceManager, addMe, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                        zeroCount--;
                                    }
                                }
                                if (rtProduct != null && !rtProduct.IsNullEntity)
                                {
                                    using (Api2Cart_ProductService api = new Api2Cart_ProductService())
                                    {
                                        // Reuses the first existing product mapping whose WebSku
                                        // equals the product code, and otherwise creates one from
                                        // the site product's description, name, id and u_sku.
                                        Api2Cart_ProductSearchDTO crit = new Api2Cart_ProductSearchDTO(GlobalPM.Instance.CompanyCode);
                                        crit.WebSku = prodCode;
                                        EntityList<Api2Cart_Product>? list = api.SearchBy(GlobalPM.Instance.PersistenceManager, crit, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                        newProd = list != null ? list.FirstOrDefault() : null;
                                    }
                                    if (newProd == null || newProd.IsNullEntity)
                                    {
                                        newProd = Api2Cart_Product.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        newProd.Inactive = false;
                                        newProd.WebDescription = viewModel.Product.description;
                                        newProd.WebName = viewModel.Product.name;
                                        newProd.WebProductGUID = string.Empty;
                                        newProd.WebProductId = viewModel.Product.id;
                                        newProd.WebSku = viewModel.Product.u_sku;

                                        entitiesToSave.Add(newProd);
                                    }

                                    if (newProd != null && !newProd.IsNullEntity)
                                    {
                                        // Picks the site variant whose u_sku equals the trimmed
                                        // variant SKU by ordinal, case-sensitive string
                                        // comparison. When none matches, no variant mapping is
                                        // made.
                                        Product_Variant? found = viewModel.VariantList.Where(w => w.u_sku.Equals(variantSku)).FirstOrDefault();
                                        if (found != null)
                                        {
                                            using (Api2Cart_VariantService api = new Api2Cart_VariantService())
                                            {
                                                // An existing variant mapping is found by site
                                                // product id plus site variant id. If one exists,
                                                // nothing changes, including the local product's
                                                // IsWebItem flag.
                                                Api2Cart_VariantSearchDTO crit = new Api2Cart_VariantSearchDTO(GlobalPM.Instance.CompanyCode);
                                                crit.WebProductId = newProd.WebProductId;
                                                crit.WebVariantId = found.id;
                                                EntityList<Api2Cart_Variant>? list = api.SearchBy(GlobalPM.Instance.PersistenceManager, crit, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                                newVar = list != null ? list.FirstOrDefault() : null;
                                            }
                                            if (newVar == null || newVar.IsNullEntity)
                                            {
                                                newVar = Api2Cart_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                                newVar.Inactive = false;
                                                newVar.ProductId = rtProduct.Id; ;
                                                // A2CProductId points at the local Api2Cart_Product
                                                // record. WebVariantGUID stores the local extended
                                                // SKU, and the size and colour fields are copied
                                                // from the local product.
                                                newVar.A2CProductId = newProd != null && !newProd.IsNullEntity ? newProd.Id : 0;
                                                newVar.WebProductId = newProd.WebProductId;
                                                newVar.WebVariantId = found.id;
                                                newVar.WebVariantGUID = rtProduct.SkuExtended;
                                                newVar.Size1 = rtProduct.Size1;
                                                newVar.Size2 = rtProduct.Size2;
                                                newVar.Color = rtProduct.Color;

                                                entitiesToSave.Add(newVar);

                                                // The flagged local product is queued in the same
                                                // batch, so the flag is saved together with its new
                                                // variant mapping.
                                                rtProduct.IsWebItem = true;
                                                entitiesToSave.Add(rtProduct);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // On a successful batch save the queue is cleared. On failure the error is
                        // logged and the loop stops, and the queued entities remain for the final
                        // save below.
                        if (entitiesToSave.Count > saveCountNumber)
                        {
                            var sr = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (sr != null && sr.SaveResult != null && sr.SaveResult.Ok) { entitiesToSave.Clear(); }
                            else
                            {
                                if (sr != null && sr.SaveResult != null && sr.SaveResult.Exception != null) { LoggingService.Instance.LogException(sr.SaveResult.Exception, GlobalPM.Instance.ExCoreInfo); }
                                proceed = false; break;
                            }
                        }
                    }

                    // Whatever is still queued is saved here, and the outcome of this save becomes
                    // the result reported to the completed handler.
                    if (entitiesToSave.Count > 0)
                    {
                        var sr = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (sr != null && sr.SaveResult != null && sr.SaveResult.Ok) { proceed = true; }
                        else { if (sr != null && sr.SaveResult != null && sr.SaveResult.Exception != null) { LoggingService.Instance.LogException(sr.SaveResult.Exception, GlobalPM.Instance.ExCoreInfo); } proceed = false; }
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception ends the import. Batches already saved stay saved.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                proceed = false;
            }

            e.Result = proceed;
        }

        /// <summary>
        /// Runs on the UI thread and shows the "n of total" text that DoWork passes as UserState.
        /// </summary>
        private void bgwImportProducts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressImport.Description = e.UserState != null ? e.UserState.ToString() : "";
        }

        private void bgwImportProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressImport.Hide();
            // DoWork catches every exception and always assigns a bool to e.Result, so this cast
            // finds a bool.
            bool proceed = (bool)e.Result;
            if (!proceed) { XtraMessageBox.Show("There was a problem saving the imported items. Please check the log file for details."); }
            // The list is reloaded after every import, whether it succeeded or not, unless a
            // load is already running.
            if (!bgwGetProducts.IsBusy)
            {
                progressPanel1.Show();
                bgwGetProducts.RunWorkerAsync();
            }
        }

        private void btnImportProducts_Click(object sender, EventArgs e)
        {
            ImportWebItemsFromCsv();
        }

        private void btnPullAllFromSite_Click(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread, with no progress panel and no reload
            // afterwards.
            PullAllFromSite();
        }

        /// <summary>
        /// Builds lookups from the company's local product list and collects the local product ids
        /// of active variant mappings. It fetches every product from the site, resolves each site
        /// variant SKU to a local product id, and treats mapped ids that no site variant resolved
        /// to as mismatched. When the user agrees, those variant mappings, and any product mapping
        /// left with no active variant, are deleted inside a checkpoint that a second prompt either
        /// saves or rolls back. A summary is always written to the trace log.
        /// </summary>
        private static void PullAllFromSite()
        {
            string msg = "Starting pull of all products from Api2Cart Website";

            try
            {
                GlobalPM? pm = GlobalPM.Instance;
                Dictionary<string, long> skuIdDictionary = new Dictionary<string, long>();
                Dictionary<long, string> skuIdFinder = new Dictionary<long, string>();
                List<long> ourSkuList;
                EntityList<Api2Cart_Variant>? variantList;

                using (viewProductListLiteService api = new viewProductListLiteService())
                {
                    viewProductListLiteSearchDTO criteria = new viewProductListLiteSearchDTO();
                    criteria.CompanyCode = pm.CompanyCode;

                    EntityList<viewProductListLite>? list = api.SearchBy(pm.PersistenceManager, criteria, LoggingService.Instance, pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Keys are upper-cased and trimmed, and grouping first keeps duplicate keys
                    // from making ToDictionary throw. For example, "abc " and "ABC" both become
                    // "ABC", and the first product's Id wins.
                    skuIdDictionary = list.GroupBy(g => g.SkuExtended.ToUpper().Trim())
                                .ToDictionary(x => x.Key, y => y.FirstOrDefault().Id);
                    // Keyed by Id. A duplicate Id would make ToDictionary throw, and the catch
                    // below would log it.
                    skuIdFinder = list.ToDictionary(x => x.Id, y => y.SkuExtended);
                }


                List<long> matchedList = new List<long>();
                ourSkuList = new List<long>();
                variantList = new EntityList<Api2Cart_Variant>();
                using (Api2Cart_VariantService api = new Api2Cart_VariantService())
                {
                    Api2Cart_VariantSearchDTO crit = new Api2Cart_VariantSearchDTO(pm.CompanyCode);
                    // Only active variant mappings are used, and only those with a local product
                    // (ProductId > 0) are compared. The same ProductId can appear more than once
                    // in ourSkuList.
                    crit.ExcludeInactive = true;
                    variantList = api.SearchBy(pm.PersistenceManager, crit, LoggingService.Instance, pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    ourSkuList = variantList.Where(w => w.ProductId > 0).Select(s => s.ProductId).ToList();
                }

                List<long> mismatchedList = new List<long>();
                using (WebStoreProviderService api = new WebStoreProviderService())
                {
                    // Uses the first provider whose DisplayName is "Api2Cart" and that is marked
                    // Selected. Without one, mismatchedList stays empty and no deletion is
                    // offered.
                    WebStoreProviderSearchDTO crit = new WebStoreProviderSearchDTO(pm.CompanyCode) { DisplayName = "Api2Cart", Selected = true };
                    EntityList<WebStoreProvider>? pros = api.SearchBy(pm.PersistenceManager, crit, LoggingService.Instance, pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (pros.Count > 0)
                    {
                        WebStoreProvider prov = pros.FirstOrDefault();
                        msg += Environment.NewLine + "Provider: " + prov.Name;
                        List<Product>? prodList = EntityServices.Api2Cart.a2cInterface.getProductList(pm.PersistenceManager, new WebStoreProviderViewModel(prov), LoggingService.Instance, GlobalPM.Instance.LoggingLevel, "force_all");

                        msg += String.Format(Environment.NewLine + "Retrieved Product Count: {0}", prodList?.Count);
                        int countVariantMatched = 0;
                        int countVariantNotMatched = 0;
                        int countVariantMismatched = 0;
                        string strNoMatch = "Products Not Matched Properly:";
                        foreach (Product prod in prodList)
                        {
                            if (prod.product_variants != null)
                            {
                                List<Product_Variant> prodVarList = new List<Product_Variant>();
                                List<Product_Variants> productVariantGroups = prod.product_variants.ToList();
                                foreach (var variant in productVariantGroups)
                                {
                                    if (variant.product_variant != null) { prodVarList.AddRange(variant.product_variant.ToList()); }
                                }

                                foreach (var variant in prodVarList.ToList())
                                {
                                    string v = variant.u_sku.ToUpper().Trim();
                                    if (!string.IsNullOrWhiteSpace(v))
                                    {
                                        // A SKU that is missing and has no leading zero is retried
                                        // with up to three zeros prepended: "123" tries "0123",
                                        // "00123" and then "000123".
                                        long found = skuIdDictionary.ContainsKey(v) ? skuIdDictionary[v] : 0;
                                        int loopMe = 3;

                                        if (found == 0 && !v.StartsWith("0"))
                                        {
                                            string zeroSku = v;
                                            while (found == 0 && loopMe > 0)
                                            {
                                                loopMe--;
                                                zeroSku = "0" + zeroSku;
                                                found = skuIdDictionary.ContainsKey(zeroSku) ? skuIdDictionary[zeroSku] : 0;
                                            }
                                        }

                                        if (found > 0)
                                        {
                                            countVariantMatched++;
                                            matchedList.Add(found);
                                        }
                                        else
                                        {
                                            countVariantNotMatched++;
                                        }
                                    }
                                }
                            }
                        }

                        matchedList.Sort();
                        ourSkuList.Sort();
                        // A mapped local product is mismatched when no site variant resolved to
                        // its Id. For example, mappings to 5, 7 and 9 with site matches 5 and 9
                        // leave 7, and a repeated id in ourSkuList is repeated here too.
                        mismatchedList = ourSkuList.Where(w => matchedList.Contains(w) == false).ToList();
                        foreach (long sku in mismatchedList)
                        {
                            // The summary counts only mismatched ids that have a known SKU, while
                            // the prompt below uses the full mismatchedList count.
                            string mSKU = skuIdFinder.ContainsKey(sku) ? skuIdFinder[sku] : string.Empty;
                            if (!string.IsNullOrWhiteSpace(mSKU))
                            {
                                countVariantMismatched++;
                                strNoMatch += Environment.NewLine + mSKU;
                            }
                        }

                        msg += String.Format(Environment.NewLine + "countVariantMatched Product Count: {0}", countVariantMatched);
                        msg += String.Format(Environment.NewLine + "countVariantNotMatched Product Count: {0}", countVariantNotMatched);
                        msg += String.Format(Environment.NewLine + "countVariantMismatched Product Count: {0}", countVariantMismatched);

                        msg += Environment.NewLine + strNoMatch;
                    }
                }

                if (mismatchedList.Count > 0)
                {
                    string warning = String.Format("There are {0} mismatched items in DaldaRix. Do you want to clear these mappings?", mismatchedList.Count);
                    if (XtraMessageBox.Show(warning, "Clear Bad Mappings", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The deletes below are staged inside a checkpoint so they can be rolled
                        // back if the user declines the second prompt.
                        pm.PersistenceManager.BeginCheckpoint();

                        int countVariantDeleted = 0;
                        int counProdDeleted = 0;

                        List<Api2Cart_Variant> varList = variantList.Where(w => mismatchedList.Contains(w.ProductId)).ToList();
                        // Counts active variant mappings per product mapping. Each deleted variant
                        // lowers its product's count, and a product that reaches 0 is deleted too.
                        // For example, a product with 3 variants loses all 3 and reaches 0, so it
                        // is deleted, while one that loses 2 of 3 is kept.
                        Dictionary<long, int> productVariantCountMap = variantList.GroupBy(g => g.A2CProductId).ToDictionary(x => x.Key, y => y.Count());

                        while (varList.Count > 0)
                        {
                            Api2Cart_Variant v = varList.FirstOrDefault();
                            varList.RemoveRange(0, 1);
                            long key = v.A2CProductId;
                            if (productVariantCountMap.ContainsKey(key)) { productVariantCountMap[key] -= 1; }
                            // The deletions stay pending in the persistence manager until the
                            // SaveChanges call below.
                            if (v != null && !v.IsNullEntity) { countVariantDeleted++; v.Delete(); }
                        }

                        List<long> idList = new List<long>();
                        foreach (var item in productVariantCountMap) { if (item.Value <= 0) { idList.Add(item.Key); } }

                        if (idList.Count > 0)
                        {
                            using (Api2Cart_ProductService api = new Api2Cart_ProductService())
                            {
                                EntityList<Api2Cart_Product>? prodList = api.GetByIdList(pm.PersistenceManager, idList.ToList(), LoggingService.Instance, pm.GetQueryStrategy(), pm.ExCoreInfo);
                                while (prodList.Count > 0)
                                {
                                    Api2Cart_Product? p = prodList.FirstOrDefault();
                                    prodList.RemoveRange(0, 1);
                                    if (p != null && !p.IsNullEntity) { counProdDeleted++; p.Delete(); }
                                }
                            }
                        }

                        // These counts are deletes already staged, and answering No rolls them all
                        // back.
                        string confirmMe = string.Format("This will delete {0} Api2Cart_Products and {1} Api2Cart_Variants. Continue?", counProdDeleted, countVariantDeleted);

                        if (XtraMessageBox.Show(confirmMe, "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SaveResult? res = pm.SaveChanges(3);
                            // Shows the save's Ok flag, which is blank when no result came back.
                            XtraMessageBox.Show(string.Format("Save Result OK: {0}", res?.Ok));
                        }
                        else
                        {
                            // Rolls back only if the checkpoint is still open.
                            if (pm.PersistenceManager.IsCheckpointing)
                            {
                                pm.PersistenceManager.RollbackCheckpoint();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // The summary is logged even after an exception, holding whatever msg had gathered up
            // to that point.
            LoggingService.Instance.LogTrace(msg, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Saves each grid view's layout under its Name, and those are the same views whose layouts
        /// the constructor restores.
        /// </summary>
        private void Api2Cart_ProductList_FormClosing(object sender, FormClosingEventArgs e)
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvWebProducts, gvWebProducts.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvWebVariants, gvWebVariants.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }
    }
}
