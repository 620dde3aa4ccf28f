/*
 * Lets a user pick catalog products, grouped by SKU, and push them to the web storefront through
 * WsiProcessor, then records the storefront's product and variant IDs locally. On load, a
 * background worker reads the web-item catalog rows. Its completion handler loads the provider and
 * the existing variants, groups the rows by SKU into the grid's data source, and only then creates
 * the push worker. Pushing runs in that second worker: it looks up the selected SKUs on the
 * storefront, sends any SKU it does not find as a new product, and gathers the full storefront
 * records. The push completion handler turns those records into ASPDNSF_Product and
 * ASPDNSF_Variant entities and saves them in batches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT2_5.Models;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using EntityServices.DTO;
using EntityServices.Utilities;
using EntityServices.WSI;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.Configuration;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_ProductMassPush : DevExpress.XtraEditors.XtraForm
    {
        #region Data Members

        /// <summary>
        /// Storefront provider found by GetWebProvider and passed to every WsiProcessor call. It
        /// stays null until the load worker's completion handler has run.
        /// </summary>
        private WebStoreProvider _provider;

        /// <summary>
        /// One group view model per catalog row, each with empty child and variant lists. The push
        /// completion handler searches it to tie a storefront variant to a catalog row.
        /// </summary>
        private List<WebSkuGroupViewModel> _productList;
        /// <summary>
        /// Data source of gvProductGroups, with one entry per SKU. Code that selects or edits rows
        /// indexes it by the grid's data source row index.
        /// </summary>
        private List<WebSkuGroupViewModel> _productGroups;
        private List<ASPDNSF_ProductViewModel> _webProductList;
        /// <summary>
        /// Active local variants for the company. BuildProductGroups reads it, so it must be loaded
        /// first, and the push completion handler reads it to avoid creating a variant twice.
        /// </summary>
        private List<ASPDNSF_VariantViewModel> _variantList;
        /// <summary>
        /// Created only at the end of the load worker's completion handler. Until then, Push
        /// Selected cannot start a push.
        /// </summary>
        private BackgroundWorker _bgwPushProducts;

        private BackgroundWorker _bgwPagedProductGet;
        /// <summary>
        /// Snapshot of the selected groups taken by btnPushSelected_Click. The push completion
        /// handler looks groups up in it by SKU.
        /// </summary>
        private List<WebSkuGroupViewModel> _productsToPush;
        /// <summary>
        /// Storefront product records for the current push. The push worker resets the list, and
        /// each RetrieveWebProductsByIdList call adds to it.
        /// </summary>
        private List<AspDotNetStorefrontImportResultGetProductProduct> _wsiProducts;
        private List<ASPDNSF_SkuMappingViewModel> _selectedProducts;
        /// <summary>
        /// Product view models sent by PushUnmappedProductsToSite. The push worker resets the list
        /// before each push.
        /// </summary>
        private List<ASPDNSF_ProductViewModel> _productVMs;
        /// <summary>
        /// Filled on the load worker's thread and copied by its completion handler on the UI
        /// thread.
        /// </summary>
        private ObservableCollection<ProductViewModel> _tempProducts;
        private EntityList<viewProductCatalog> _productViewEntityList;
        /// <summary>
        /// Latest ModifyDate among the cached catalog entities, or null when there are none.
        /// GetProductViewPaged uses it as its lower bound.
        /// </summary>
        private DateTime? _modifyDate;
        /// <summary>
        /// While true, the load completion handler returns at once and builds nothing.
        /// </summary>
        private bool _leavingProducts = false;

        /// <summary>
        /// Manufacturers known for the company. MatchManufacturers and btnMatchManufacturers_Click
        /// append manufacturers created on the storefront, so later lookups see them.
        /// </summary>
        private List<ASPDNSF_ManufacturerViewModel> _manufacturer;

        /// <summary>
        /// Message of the InvalidOperationException thrown when a storefront call answers null. The
        /// push completion handler shows it through e.Error.
        /// </summary>
        private const string StorefrontFailed = "The storefront did not answer, so the push did not finish. See the log for details.";

        #endregion

        #region Constructor

        public ASPDNSF_ProductMassPush()
        {
            // The designer controls must exist before the layouts below are applied to
            // gvProductGroups and gvProducts.
            InitializeComponent();

            EntityList<ASPDNSF_Manufacturer> _mfg = new EntityList<ASPDNSF_Manufacturer>();
            _manufacturer = new List<ASPDNSF_ManufacturerViewModel>();
            // Loads every manufacturer for the current company code once, so name matching can run
            // without a database query per product.
            using (ASPDNSF_ManufacturerService Service = new ASPDNSF_ManufacturerService())
            {
                RdbQuery queryMFG = new RdbQuery(typeof(ASPDNSF_Manufacturer));
                queryMFG.AddClause(ASPDNSF_ManufacturerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                _mfg = Service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, queryMFG, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (ASPDNSF_Manufacturer item in _mfg)
                {
                    _manufacturer.Add(new ASPDNSF_ManufacturerViewModel(item));
                }
            }

            // Restores each grid's saved layout. ASPDNSF_ProductMassPush_FormClosing saves both
            // layouts again under the view names.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductGroups,
                true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvProducts,
                true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        #endregion

        #region Events

        private void WebMassPushProductsForm_Load(object sender, EventArgs e)
        {
            // The fetch starts only when neither worker exists yet, so a second Load event does
            // not start a second fetch or replace a running worker.
            if (_bgwPushProducts == null &&
                _bgwPagedProductGet == null)
            {
                _bgwPagedProductGet = new BackgroundWorker();
                _bgwPagedProductGet.DoWork += _bgwPagedProductGet_DoWork;
                _bgwPagedProductGet.RunWorkerCompleted += _bgwPagedProductGet_RunWorkerCompleted;

                _productViewEntityList = viewProductCatalogQueue.Instance.GetEntities(GlobalPM.Instance.PersistenceManager);
                // Takes the newest ModifyDate among the entities already cached. The `?.` makes it
                // null when the cache is empty, and then GetProductViewPaged applies no date
                // filter.
                _modifyDate = _productViewEntityList.OrderByDescending(i => i.ModifyDate).FirstOrDefault()?.ModifyDate;

                // Stays visible until the completion handler hides it.
                progressPanel1.Show();

                _bgwPagedProductGet.RunWorkerAsync();
            }
        }

        private void _bgwPagedProductGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Replaced on each run, so the completion handler sees only this run's rows.
                _tempProducts = new ObservableCollection<ProductViewModel>();

                // Replaces _productViewEntityList with the web-item rows before the loop reads it.
                GetProductViewPaged(_modifyDate);

                foreach (viewProductCatalog item in _productViewEntityList?.ToList())
                {
                    // Stops converting early if cancellation was requested. The rows added so far
                    // are still handed to the completion handler.
                    if (_bgwPagedProductGet.CancellationPending)
                    {
                        break;
                    }

                    _tempProducts.Add(new ProductViewModel(item));
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown here rather than rethrown, so the completion
                // handler still runs, using whatever _tempProducts holds.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fetches catalog rows changed on or after dateTime in pages, then reads the web-item rows
        /// from the local cache into _productViewEntityList. On failure it only logs, leaving the
        /// list empty or partly replaced.
        /// </summary>
        private void GetProductViewPaged(DateTime? dateTime)
        {
            try
            {
                // Reset first, so an exception before the final query leaves an empty list rather
                // than the rows read during form load.
                _productViewEntityList = new EntityList<viewProductCatalog>();

                using (viewProductCatalogService service = new viewProductCatalogService())
                {
                    RdbQuery query = new RdbQuery(typeof(viewProductCatalog));

                    // A null date, or one not later than DateUtility.MinCompareDate, leaves the
                    // query unfiltered, so every catalog row is fetched.
                    if (dateTime.HasValue && (dateTime > DateUtility.MinCompareDate))
                    {
                        query.AddClause(viewProductCatalogDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, dateTime);
                    }

                    int pageCounter = 1;
                    // Page size comes from configuration. Non-overlapping pages return each row
                    // once.
                    PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
                    {
                        PageSize = PagedQueries.Default.ProductSyncPageSize,
                        PagesShouldOverlap = false
                    };

                    EntityList<viewProductCatalog> productViewEntityListTemp = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    RdbQuery webItemQuery = new RdbQuery(typeof(viewProductCatalog));
                    webItemQuery.AddClause(viewProductCatalogDataRow.IsWebItemEntityColumn, EntityQueryOp.EQ, true);
                    // QueryStrategy.CacheOnly reads only what is already held locally, so this
                    // filter runs over the rows the paged fetch has just loaded together with
                    // anything cached earlier. Only rows with IsWebItem true are kept.
                    _productViewEntityList = viewProductCatalogQueue.Instance.GetEntities(GlobalPM.Instance.PersistenceManager, webItemQuery, QueryStrategy.CacheOnly);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void _bgwPagedProductGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Returns before the panel is hidden or any list is built.
            if (_leavingProducts)
                return;

            try
            {
                List<ProductViewModel> productList = new List<ProductViewModel>();
                // Copies the worker's collection into a plain list before the helpers run.
                productList.AddRange(_tempProducts);

                progressPanel1.Hide();

                _productGroups = new List<WebSkuGroupViewModel>();
                _webProductList = new List<ASPDNSF_ProductViewModel>();

                // Order matters. The provider must be known before any push, and
                // GetExistingVariants must fill _variantList before BuildProductGroups looks up
                // variants by SKU.
                GetWebProvider();
                BuildProductVMList(productList, GlobalPM.Instance.CompanyCode);
                GetExistingVariants();
                BuildProductGroups(productList);

                _productsToPush = new List<WebSkuGroupViewModel>();
                // The push worker is wired only after the groups exist, so a push always has
                // _productGroups to read.
                _bgwPushProducts = new BackgroundWorker();
                _bgwPushProducts.DoWork += _bgwPushProducts_DoWork;
                _bgwPushProducts.RunWorkerCompleted += _bgwPushProducts_RunWorkerCompleted;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wraps each catalog row in its own group view model, with empty child and variant lists,
        /// for later variant matching.
        /// </summary>
        private void BuildProductVMList(List<ProductViewModel> productList, long companyCode)
        {
            var companyInfo = GlobalPM.Instance.CompanyInfo;
            _productList = new List<WebSkuGroupViewModel>();

            foreach (ProductViewModel p in productList)
            {
                _productList.Add(new WebSkuGroupViewModel(p, companyCode, new List<ProductViewModel>(), new List<ASPDNSF_VariantViewModel>()));
            }
        }

        /// <summary>
        /// Searches providers for the company by display name and keeps the first match. If there
        /// is none, _provider keeps its current value.
        /// </summary>
        private void GetWebProvider()
        {
            using (WebStoreProviderService service = new WebStoreProviderService())
            {
                var dto = new WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode) { DisplayName = "ASP Dot Net StoreFront" };
                EntityList<WebStoreProvider> entityList = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                if (entityList.Count > 0)
                {
                    _provider = entityList[0];
                }
            }
        }

        /// <summary>
        /// Loads the company's variants with inactive ones excluded and logs how long the load
        /// took.
        /// </summary>
        private void GetExistingVariants()
        {
            DateTime start = DateTime.Now;

            _variantList = new List<ASPDNSF_VariantViewModel>();
            using (ASPDNSF_VariantService service = new ASPDNSF_VariantService())
            {
                ASPDNSF_VariantSearchDTO dto = new ASPDNSF_VariantSearchDTO(GlobalPM.Instance.CompanyCode) { ExcludeInactive = true };
                EntityList<ASPDNSF_Variant> entityList = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (ASPDNSF_Variant item in entityList)
                {
                    _variantList.Add(new ASPDNSF_VariantViewModel(item));
                }
            }

            LoggingService.Instance.LogTrace($"ASPDNSF- Load Existing Variants: {DateTime.Now.Subtract(start).TotalMilliseconds} Milliseconds", GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Groups the catalog rows by Sku. For example, rows A/Small, A/Large and B give two
        /// groups: A with both A rows as children, and B with one child. The first row of a group
        /// stands as its parent.
        /// </summary>
        private void BuildProductGroups(List<ProductViewModel> productList)
        {
            DateTime start = DateTime.Now;

            var companyInfo = GlobalPM.Instance.CompanyInfo;

            IEnumerable<IGrouping<string, ProductViewModel>> skuGrouping = productList.GroupBy(x => x.Sku);
            foreach (IGrouping<string, ProductViewModel> skuGroup in skuGrouping)
            {
                ProductViewModel potentialParent = skuGroup.FirstOrDefault();
                // The parent row is also counted among the children, so a SKU with one row still
                // has one child.
                List<ProductViewModel> potentialChildren = skuGroup.ToList();

                // Existing variants are matched by the parent's SKU only, not by size or colour.
                List<ASPDNSF_VariantViewModel> existingVariants = _variantList.Where(x => x.ProductSku == potentialParent.Sku).ToList();

                _productGroups.Add(new WebSkuGroupViewModel(potentialParent, companyInfo.CompanyCode, potentialChildren, existingVariants));
            }

            LoggingService.Instance.LogTrace($"ASPDNSF- Load ViewModels: {DateTime.Now.Subtract(start).TotalMilliseconds} Milliseconds", GlobalPM.Instance.LoggingLevel);

            // Binding here replaces the grid's rows with the new groups.
            bsProductGroups.DataSource = _productGroups;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sets Selected on every row the grid currently shows, so rows hidden by the find panel or
        /// the auto filter row keep their state. Each visible index is turned into a row handle and
        /// then into a data source index.
        /// </summary>
        private void SetSelectedStateVisible(bool status)
        {
            try
            {
                int itemCount = gvProductGroups.RowCount;
                for (int i = 0; i < itemCount; i++)
                {
                    int rowHandle = gvProductGroups.GetVisibleRowHandle(i);
                    // Group rows have negative handles and are skipped.
                    if (rowHandle > -1)
                    {
                        int dataIndex = gvProductGroups.GetDataSourceRowIndex(rowHandle);
                        // The bounds check keeps a stale grid index from reaching past the end of
                        // _productGroups.
                        if (dataIndex > -1 && dataIndex < _productGroups.Count)
                        {
                            _productGroups[dataIndex].Selected = status;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Refreshes the grid so the Selected column shows the new values, even after an
            // exception was logged.
            gvProductGroups.RefreshData();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SetSelectedStateVisible(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SetSelectedStateVisible(false);
        }

        private void btnPushSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Before loading finishes, _productGroups is null. The exception that follows is
                // caught and logged, and no push starts.
                _productsToPush = _productGroups.Where(x => x.Selected).ToList();

                // With nothing selected, nothing happens. If the push worker is already busy,
                // RunWorkerAsync throws InvalidOperationException, which is caught and logged.
                if (_productsToPush.Count > 0)
                {
                    _bgwPushProducts.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It asks the storefront which selected SKUs it already has,
        /// fetches their full records, sends the rest as new products, and fetches those too. For
        /// example, with groups A and B selected and only A on the storefront, A is fetched first,
        /// then B's rows are pushed and B is fetched with the IDs returned.
        /// </summary>
        private void _bgwPushProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<AspDotNetStorefrontImportResultGetProductProduct> modifiedWsiProductList = new List<AspDotNetStorefrontImportResultGetProductProduct>();

                _wsiProducts = new List<AspDotNetStorefrontImportResultGetProductProduct>();
                _productVMs = new List<ASPDNSF_ProductViewModel>();
                // Filters on Selected again, so a group cleared after the snapshot is left out.
                var groupsToPush = _productsToPush.Where(i => i.Selected).ToList();
                List<string> webProductIds = new List<string>();

                using (WsiProcessor wsi = new WsiProcessor())
                {
                    List<string> skusToImport = groupsToPush.Select(x => x.Sku).ToList();
                    // The SKU search returns short results. Only their ProductIDs are kept, to
                    // fetch the full records below.
                    var outerResultsGet = wsi.FindProductsBySkuList(_provider, skusToImport, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // A failed storefront call answers null; it stops the push so the user is told.
                    if (outerResultsGet == null) throw new InvalidOperationException(StorefrontFailed);
                    if (outerResultsGet != null && outerResultsGet.Get != null)
                    {
                        foreach (AspDotNetStorefrontImportResultGet item in outerResultsGet.Get)
                        {
                            if (item.Product != null)
                            {
                                modifiedWsiProductList.AddRange(item.Product);
                            }
                        }
                    }

                    if (modifiedWsiProductList.Count > 0)
                    {
                        webProductIds = modifiedWsiProductList.Select(x => x.ProductID).ToList();
                    }
                }

                // Fills _wsiProducts with full records, including variants and mappings.
                RetrieveWebProductsByIdList(webProductIds);

                _selectedProducts = new List<ASPDNSF_SkuMappingViewModel>();
                var leftProductList = new List<ASPDNSF_SkuMappingViewModel>();

                // Flattens each group's ProductsInGroup rows so that each row is checked by its
                // own SKU.
                foreach (WebSkuGroupViewModel group in groupsToPush)
                {
                    _selectedProducts.AddRange(group.ProductsInGroup);
                }

                foreach (ASPDNSF_SkuMappingViewModel product in _selectedProducts)
                {
                    // Rows whose SKU matches no storefront record need to be pushed. Matching is
                    // exact, with no trimming.
                    var matchingProduct = _wsiProducts.Find(x => x.SKU == product.Sku);
                    if (matchingProduct == null)
                    {
                        leftProductList.Add(product);
                    }
                }

                List<string> stillNotFound = new List<string>();

                if (leftProductList.Count > 0)
                {
                    // Returns the storefront IDs of the products that were just created.
                    stillNotFound.AddRange(PushUnmappedProductsToSite(leftProductList));
                }

                if (stillNotFound.Count > 0)
                {
                    // Adds the new products to _wsiProducts, so the completion handler records
                    // them with the existing ones.
                    RetrieveWebProductsByIdList(stillNotFound);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Rethrown so that RunWorkerCompleted receives it in e.Error and shows it to the
                // user.
                throw;
            }
        }

        /// <summary>
        /// On the UI thread, turns each storefront record in _wsiProducts into local
        /// ASPDNSF_Product and ASPDNSF_Variant entities where they are missing. It saves them in
        /// batches of 500 and closes the form with OK.
        /// </summary>
        private void _bgwPushProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the message is shown and DialogResult is left unchanged, so the form stays
            // open.
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message);
                return;
            }

            try
            {
                EntityList<Entity> _entityToBeSaved = new EntityList<Entity>();

                _webProductList.Clear();
                List<string> webProductIdList = _wsiProducts.Select(x => x.ID).ToList();
                EntityList<ASPDNSF_Product> tempWebProductList = new EntityList<ASPDNSF_Product>();
                using (ASPDNSF_ProductService service = new ASPDNSF_ProductService())
                {
                    // Reloads the local web products for all storefront IDs in this push and also
                    // refreshes _webProductList from them.
                    tempWebProductList = service.GetByWebIdList(GlobalPM.Instance.PersistenceManager, webProductIdList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (ASPDNSF_Product item in tempWebProductList)
                    {
                        _webProductList.Add(new ASPDNSF_ProductViewModel(item));
                    }
                }

                foreach (AspDotNetStorefrontImportResultGetProductProduct wsiProduct in _wsiProducts)
                {
                    string webSku = wsiProduct.SKU;
                    // Records whose SKU matches no group in the snapshot are skipped.
                    WebSkuGroupViewModel group = _productsToPush.Find(x => x.Sku == webSku);

                    if (group != null)
                    {
                        // Looks for the local product by the group's WebProductId. A group with no
                        // ID, or an ID not in the reloaded list, creates a new product from the
                        // storefront values.
                        ASPDNSF_Product webProduct = tempWebProductList.Find(x => x.WebProductId == group.WebProductId);
                        if (webProduct == null)
                        {
                            webProduct = ASPDNSF_Product.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            webProduct.WebProductId = wsiProduct.ID;
                            webProduct.WebProductGUID = wsiProduct.GUID;
                            webProduct.WebName = wsiProduct.Name;
                            webProduct.WebSku = wsiProduct.SKU;

                            if (wsiProduct.Mappings != null)
                            {
                                if (wsiProduct.Mappings.Entity != null && wsiProduct.Mappings.Entity.Length > 0)
                                {
                                    // Only the first mapping of type Manufacturer is used. An ID
                                    // that does not parse gives a manufacturer ID of 0.
                                    var entities = wsiProduct.Mappings.Entity.Where(x => x.EntityType == "Manufacturer").ToList();
                                    if (entities.Count > 0)
                                    {
                                        Int64.TryParse(entities.FirstOrDefault().ID, out long mfgID);
                                        webProduct.WebManufacturerId = mfgID;
                                    }
                                }
                            }

                            _entityToBeSaved.Add(webProduct);
                        }

                        if (wsiProduct.Variants != null)
                        {
                            if (wsiProduct.Variants.Variant != null && wsiProduct.Variants.Variant.Length > 0)
                            {
                                foreach (AspDotNetStorefrontImportResultGetProductProductVariantsVariant wsiVariant in wsiProduct.Variants.Variant)
                                {
                                    WebSkuGroupViewModel groupedProduct = null;
                                    ASPDNSF_VariantViewModel potentialVariant = null;

                                    // Storefront variants with a SKU suffix are matched by the
                                    // full SKU. Those without one are matched by size and colour.
                                    if (!String.IsNullOrEmpty(wsiVariant.SKUSuffix))
                                    {
                                        // Both parts are trimmed before joining. For example, "ABC
                                        // " and "-RED" give "ABC-RED", which must equal the row's
                                        // SkuExtended exactly.
                                        string skuExtended = wsiProduct.SKU?.Trim() + wsiVariant.SKUSuffix?.Trim();
                                        groupedProduct = _productList.Find(x => x.Sku == wsiProduct.SKU && x.SkuExtended.Equals(skuExtended));
                                        potentialVariant = _variantList.Find(x => x.ProductSkuExtended.Equals(skuExtended));
                                    }
                                    else
                                    {
                                        string size = string.Empty;
                                        if (wsiVariant.Sizes != null && wsiVariant.Sizes.Length > 0)
                                        {
                                            // Only the first size and the first colour are
                                            // compared. If either is missing, an empty string is
                                            // used.
                                            size = wsiVariant.Sizes[0].Value;
                                        }

                                        string color = string.Empty;
                                        if (wsiVariant.Colors != null && wsiVariant.Colors.Length > 0)
                                        {
                                            color = wsiVariant.Colors[0].Value;
                                        }

                                        // Null WebSize and Color count as empty strings, so a
                                        // variant with no size or colour matches a row with
                                        // neither.
                                        groupedProduct = _productList.Find(x => x.Sku == wsiProduct.SKU && (x.WebSize ?? string.Empty) == size && (x.Color ?? string.Empty) == color);
                                        potentialVariant = _variantList.Find(x => x.WebProductId == wsiProduct.ID && x.WebVariantId == wsiVariant.ID);
                                    }

                                    // A local variant is created only when none exists yet, a
                                    // catalog row matches, and the storefront gave a GUID. It is
                                    // tied to the local web product, existing or new, through
                                    // webProduct.Id.
                                    if ((potentialVariant == null) && (groupedProduct != null) && !String.IsNullOrWhiteSpace(wsiVariant.GUID))
                                    {
                                        Int64.TryParse(wsiVariant.ProductID, out long productId);

                                        ASPDNSF_Variant variant = ASPDNSF_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, webProduct.Id, groupedProduct.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        variant.WebProductId = wsiVariant.ProductID;
                                        variant.WebVariantId = wsiVariant.ID;
                                        variant.WebVariantGUID = wsiVariant.GUID;

                                        _entityToBeSaved.Add(variant);
                                    }
                                }
                            }
                        }
                    }

                    // Saves every 500 pending entities to keep each save small. The remainder is
                    // saved after the loop.
                    if (_entityToBeSaved.Count >= 500)
                    {
                        GlobalPM.Instance.SaveEntitesSafely(_entityToBeSaved, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        _entityToBeSaved.Clear();
                    }
                }

                if (_entityToBeSaved.Count > 0)
                {
                    GlobalPM.Instance.SaveEntitesSafely(_entityToBeSaved, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    _entityToBeSaved.Clear();
                }

                // Closes the form with OK once all entities are saved. If an exception is caught
                // below, it is only logged, and the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Appends the full storefront records for the given web product IDs to _wsiProducts. The
        /// caller must set up the list first, and a null answer aborts the push.
        /// </summary>
        private void RetrieveWebProductsByIdList(List<string> webProductIds)
        {
            using (WsiProcessor wsi = new WsiProcessor())
            {
                // An empty response adds nothing to _wsiProducts.
                var outerResultsGet = wsi.FindProducts(_provider, webProductIds, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (outerResultsGet == null) throw new InvalidOperationException(StorefrontFailed);
                if (outerResultsGet != null && outerResultsGet.GetProduct != null && outerResultsGet.GetProduct.Length > 0)
                {
                    foreach (AspDotNetStorefrontImportResultGetProduct getProduct in outerResultsGet.GetProduct)
                    {
                        if (getProduct.Product != null && getProduct.Product.Length > 0)
                        {
                            _wsiProducts.AddRange(getProduct.Product);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Links each SKU group to a manufacturer by exact vendor name. Vendor names with no match
        /// are sent to the storefront as new manufacturers, and the local copies are saved. A
        /// second pass then fills the manufacturer ID on view models that are still unset.
        /// </summary>
        private void MatchManufacturers(List<WebSkuGroupViewModel> productList)
        {
            EntityList<Entity> _entityToBeSaved = new EntityList<Entity>();

            EntityList<ASPDNSF_Product> _product = new EntityList<ASPDNSF_Product>();
            using (ASPDNSF_ProductService service = new ASPDNSF_ProductService())
            {
                ASPDNSF_ProductSearchDTO dto = new ASPDNSF_ProductSearchDTO(GlobalPM.Instance.CompanyCode);
                // Loads every local web product for the company, so each group can look up its
                // product in memory.
                _product = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }

            List<IGrouping<string, WebSkuGroupViewModel>> skuGrouping = productList.GroupBy(x => x.Sku).ToList();
            List<string> primaryVendorsNotFound = new List<string>();
            long companyCode = GlobalPM.Instance.CompanyCode;
            List<ASPDNSF_ProductViewModel> productViewModels = new List<ASPDNSF_ProductViewModel>();

            foreach (IGrouping<string, WebSkuGroupViewModel> skuGroup in skuGrouping)
            {
                WebSkuGroupViewModel potentialParent = skuGroup.FirstOrDefault();
                List<WebSkuGroupViewModel> potentialChildren = skuGroup.ToList();
                // One product view model per SKU. The first group of that SKU supplies the vendor
                // and WebProductId.
                ASPDNSF_ProductViewModel parentVM = new ASPDNSF_ProductViewModel(potentialParent, companyCode, false);

                // This comparison is exact. btnMatchManufacturers_Click instead ignores case and
                // also accepts "&amp;".
                ASPDNSF_ManufacturerViewModel matchedManufacturer = _manufacturer.Find(x => x.Name == potentialParent.PrimaryVendor);

                if (matchedManufacturer != null)
                {
                    ASPDNSF_Product web = _product.Find(x => x.WebProductId == parentVM.WebProductId);

                    if (web != null && !web.IsNullEntity)
                    {
                        web.WebManufacturerId = matchedManufacturer.ManufacturerID;

                        // The Contains check stops the same product being queued twice when two
                        // SKUs share a web product.
                        if (!_entityToBeSaved.Contains(web))
                            _entityToBeSaved.Add(web);
                    }

                    parentVM.WebManufacturerId = matchedManufacturer.ManufacturerID;
                }
                else
                {
                    // Each unmatched vendor name is collected once, however many SKUs carry it.
                    if (!primaryVendorsNotFound.Contains(potentialParent.PrimaryVendor))
                    {
                        primaryVendorsNotFound.Add(potentialParent.PrimaryVendor);
                    }
                }

                foreach (WebSkuGroupViewModel potentialChild in potentialChildren)
                {
                    // The children are added with a quantity of 0, because this path reads no
                    // stock.
                    parentVM.ASPDNSF_Variants.Add(new ASPDNSF_VariantViewModel(potentialChild, companyCode, 0));
                }

                productViewModels.Add(parentVM);
            }

            if (primaryVendorsNotFound.Count > 0)
            {
                using (WsiProcessor wsi = new WsiProcessor())
                {
                    List<ASPDNSF_ManufacturerViewModel> tempManufacturers = new List<ASPDNSF_ManufacturerViewModel>();

                    var result = wsi.SendManufacturerAdd(_provider, primaryVendorsNotFound, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (result != null)
                    {
                        if (result.Item != null && result.Item.Length > 0)
                        {
                            // One local manufacturer is created for each item the storefront
                            // returns, using its ID, GUID and name. It is added to _manufacturer
                            // so the pass below can find it.
                            foreach (AspDotNetStorefrontImportResultItem resultItem in result.Item)
                            {
                                ASPDNSF_Manufacturer newManufacturer = ASPDNSF_Manufacturer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                newManufacturer.ManufacturerID = resultItem.ID;
                                newManufacturer.ManufacturerGUID = resultItem.GUID;
                                newManufacturer.Name = resultItem.Name;

                                _entityToBeSaved.Add(newManufacturer);

                                _manufacturer.Add(new ASPDNSF_ManufacturerViewModel(newManufacturer));
                                tempManufacturers.Add(new ASPDNSF_ManufacturerViewModel(newManufacturer));
                            }
                        }
                    }
                }
            }

            if (_entityToBeSaved.Count > 0)
            {
                GlobalPM.Instance.SaveEntitesSafely(_entityToBeSaved, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                _entityToBeSaved.Clear();
            }

            // Fills in view models left at 0 or below, now that the new manufacturers are in
            // _manufacturer. The comparison is still an exact name match.
            foreach (var item in productViewModels)
            {
                if (item.WebManufacturerId <= 0)
                {
                    ASPDNSF_ManufacturerViewModel matchedManufacturer = _manufacturer.Find(x => x.Name == item.PrimaryVendor);

                    if (matchedManufacturer != null)
                    {
                        item.WebManufacturerId = matchedManufacturer.ManufacturerID;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the SKUs that are not yet on the storefront as new products, with stock summed
        /// over the web inventory groups. It returns the IDs of the product items in the
        /// storefront's answer, as strings.
        /// </summary>
        private List<string> PushUnmappedProductsToSite(List<ASPDNSF_SkuMappingViewModel> productList)
        {
            List<string> returnValue = new List<string>();

            List<IGrouping<string, ASPDNSF_SkuMappingViewModel>> skuGrouping = productList.GroupBy(x => x.Sku).ToList();

            long companyCode = GlobalPM.Instance.CompanyCode;

            // Stock is queried only for rows without a variant GUID. Every other row gets a
            // quantity of 0 below.
            List<long> productIdsWithoutVariants = productList.Where(x => String.IsNullOrWhiteSpace(x.WebVariantGUID)).Select(i => i.ProductId).ToList();
            List<long> groupIdList = new List<long>();

            using (viewInvGroupDetailsService service = new viewInvGroupDetailsService())
            {
                RdbQuery query = new RdbQuery(typeof(viewInvGroupDetails));
                query.AddClause(viewInvGroupDetailsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(viewInvGroupDetailsDataRow.IsWebInventoryEntityColumn, EntityQueryOp.EQ, true);

                EntityList<viewInvGroupDetails> entityList = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                // Only inventory groups marked as web inventory for the company count toward
                // stock.
                groupIdList = entityList.Select(x => x.InvGroupId).ToList();
            }

            Dictionary<long, int> groupQuantities = new Dictionary<long, int>();

            using (viewSimpleInvGroupQtyListService service = new viewSimpleInvGroupQtyListService())
            {
                EntityList<viewSimpleInvGroupQtyList> tempList = service.GetByProductIdListInvGroupIdList(GlobalPM.Instance.PersistenceManager, productIdsWithoutVariants, groupIdList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                // Sums StoreQuantity per product across those groups. For example, product 42 with
                // 3 in one group and 5 in another gets 8.
                groupQuantities = tempList.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.Sum(z => z.StoreQuantity));
            }

            foreach (var skuGroup in skuGrouping)
            {
                ASPDNSF_SkuMappingViewModel potentialParent = skuGroup.FirstOrDefault();
                List<ASPDNSF_SkuMappingViewModel> potentialChildren = skuGroup.ToList();
                ASPDNSF_ProductViewModel parentVM = new ASPDNSF_ProductViewModel(potentialParent, companyCode, false);

                foreach (ASPDNSF_SkuMappingViewModel potentialChild in potentialChildren)
                {
                    // A product with no quantity row gets 0.
                    int qty = groupQuantities.ContainsKey(potentialChild.ProductId) ? groupQuantities[potentialChild.ProductId] : 0;
                    parentVM.ASPDNSF_Variants.Add(new ASPDNSF_VariantViewModel(potentialChild, companyCode, qty));
                }

                // Added to the field list that the push worker reset, so this send holds only this
                // push's products.
                _productVMs.Add(parentVM);
            }

            using (WsiProcessor wsi = new WsiProcessor())
            {
                List<AspDotNetStorefrontImportResultTransactionItem> result = new List<AspDotNetStorefrontImportResultTransactionItem>();

                var resultvalues = wsi.SendProductUpdate(_provider, _productVMs, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (resultvalues == null) throw new InvalidOperationException(StorefrontFailed);
                if (resultvalues != null)
                {
                    if (resultvalues.Transaction != null && resultvalues.Transaction.Length > 0)
                    {
                        foreach (AspDotNetStorefrontImportResultTransaction resultItem in resultvalues.Transaction)
                        {
                            if (resultItem.Item != null && resultItem.Item.Length > 0)
                            {
                                result.AddRange(resultItem.Item);
                            }
                        }
                    }

                    // Only items whose NodeType is exactly "Product" are returned. Variant items
                    // are ignored, since their parents are fetched by product ID.
                    foreach (AspDotNetStorefrontImportResultTransactionItem resultItem in result)
                    {
                        if (resultItem.NodeType.Equals("Product"))
                        {
                            returnValue.Add(resultItem.ID.ToString());
                        }
                    }
                }
            }

            return returnValue;
        }

        private void btnEditSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the focused row, not on the rows with Selected set. Without a focused
                // data row, nothing happens.
                int rowHandle = gvProductGroups.FocusedRowHandle;

                if (rowHandle > -1)
                {
                    int dataIndex = gvProductGroups.GetDataSourceRowIndex(rowHandle);

                    if (dataIndex > -1 && dataIndex < _productGroups.Count)
                    {
                        var item = _productGroups[dataIndex];

                        Product product = null;
                        using (ProductService service = new ProductService())
                        {
                            // Finds the catalog product by the group's SKU and takes the first
                            // result.
                            ProductSearchDTO dto = new ProductSearchDTO(5000, 1000) { CompanyCode = GlobalPM.Instance.CompanyCode, Sku = item.Sku };
                            EntityList<Product> entityList = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                            if (entityList.Count > 0)
                            {
                                product = entityList.FirstOrDefault();
                            }
                        }

                        // Products that are not found, or are not marked as web items, are skipped
                        // without a message.
                        if (product == null)
                            return;

                        if (!product.IsWebItem)
                            return;

                        // The user counts as read-only when no permission of their security group
                        // has the display name EDIT_PRODUCT_DETAILS. The flag only decides whether
                        // the notice is shown. The edit form is built from the product Id alone.
                        bool readOnly = GlobalPM.Instance.Employee.SecurityGroup.SecurityGroupPermissions.Where(i => i.AppPermission.Display.Equals("EDIT_PRODUCT_DETAILS")).FirstOrDefault() == null;
                        if (readOnly)
                        {
                            XtraMessageBox.Show("The Current user does not have permission to edit. A Read only copy will display instead.");
                        }

                        using (ASPDNSF_ProductEdit form = new ASPDNSF_ProductEdit(product.Id))
                        {
                            form.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the manufacturers and web products from the database, then links each grid group
        /// that has a vendor name to a manufacturer. After the user confirms, vendor names with no
        /// match are pushed to the storefront, and everything queued is saved at the end.
        /// </summary>
        private void btnMatchManufacturers_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> primaryVendorsNotFound = new List<string>();
                EntityList<Entity> _entityToBeSaved = new EntityList<Entity>();

                EntityList<ASPDNSF_Manufacturer> _mfg = new EntityList<ASPDNSF_Manufacturer>();
                using (ASPDNSF_ManufacturerService Service = new ASPDNSF_ManufacturerService())
                {
                    RdbQuery queryMFG = new RdbQuery(typeof(ASPDNSF_Manufacturer));
                    queryMFG.AddClause(ASPDNSF_ManufacturerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    _mfg = Service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, queryMFG, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                EntityList<ASPDNSF_Product> _product = new EntityList<ASPDNSF_Product>();
                using (ASPDNSF_ProductService service = new ASPDNSF_ProductService())
                {
                    ASPDNSF_ProductSearchDTO dto = new ASPDNSF_ProductSearchDTO(GlobalPM.Instance.CompanyCode);
                    _product = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                IEnumerable<IGrouping<string, ASPDNSF_Product>> webSkuGrouping = _product.GroupBy(x => x.WebSku);
                int matched = 0;
                int notMatched = 0;

                // Goes over all groups, not only the selected or visible ones.
                foreach (var item in _productGroups)
                {
                    ASPDNSF_ProductViewModel parentVM = new ASPDNSF_ProductViewModel(item, GlobalPM.Instance.CompanyCode, false);
                    parentVM.WebProductId = item.WebProductId;

                    if (!String.IsNullOrWhiteSpace(item.PrimaryVendor))
                    {
                        // Vendor names are compared in lower case, and also with "&" written as
                        // "&amp;", so a stored name in either form matches.
                        string primaryVendor = item.PrimaryVendor.ToLower();
                        string primaryVendorAlt = primaryVendor.Replace("&", "&amp;");
                        ASPDNSF_Manufacturer matchedManufacturer = _mfg.Find(x => ((x.Name.ToLower().Equals(primaryVendor)) || (x.Name.ToLower().Equals(primaryVendorAlt))));

                        // A match updates a product only when the group already has a web product
                        // ID. A group with no ID is counted as not matched.
                        if (matchedManufacturer != null && !matchedManufacturer.IsNullEntity)
                        {
                            ASPDNSF_Product web = String.IsNullOrWhiteSpace(parentVM.WebProductId) ? null : _product.Find(x => x.WebProductId == parentVM.WebProductId);

                            if (web != null && !web.IsNullEntity)
                            {
                                web.WebManufacturerId = matchedManufacturer.ManufacturerID;

                                if (!_entityToBeSaved.Contains(web))
                                    _entityToBeSaved.Add(web);

                                parentVM.WebManufacturerId = matchedManufacturer.ManufacturerID;
                                matched++;
                            }
                            else
                            {
                                notMatched++;
                            }
                        }
                        else
                        {
                            // Groups whose vendor was missing are not linked during this click. A
                            // later click reloads the manufacturer list, which then includes the
                            // saved new ones, and can link them.
                            if (!primaryVendorsNotFound.Contains(item.PrimaryVendor))
                            {
                                primaryVendorsNotFound.Add(item.PrimaryVendor);
                            }
                        }
                    }
                }

                if (primaryVendorsNotFound.Count > 0)
                {
                    // Declining skips the storefront call. Products already matched above are
                    // still saved.
                    if (XtraMessageBox.Show($"There are {primaryVendorsNotFound.Count} Manufacturers to push to ASPDNSF. Continue?", "Continue", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (WsiProcessor wsi = new WsiProcessor())
                        {
                            List<ASPDNSF_ManufacturerViewModel> tempManufacturers = new List<ASPDNSF_ManufacturerViewModel>();

                            var result = wsi.SendManufacturerAdd(_provider, primaryVendorsNotFound, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (result != null)
                            {
                                if (result.Item != null && result.Item.Length > 0)
                                {
                                    foreach (AspDotNetStorefrontImportResultItem resultItem in result.Item)
                                    {
                                        // Each returned item becomes a local manufacturer that is
                                        // saved with the product updates below, and it is added to
                                        // _manufacturer for MatchManufacturers.
                                        ASPDNSF_Manufacturer newManufacturer = ASPDNSF_Manufacturer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                        newManufacturer.ManufacturerID = resultItem.ID;
                                        newManufacturer.ManufacturerGUID = resultItem.GUID;
                                        newManufacturer.Name = resultItem.Name;

                                        _entityToBeSaved.Add(newManufacturer);

                                        _manufacturer.Add(new ASPDNSF_ManufacturerViewModel(newManufacturer));
                                        tempManufacturers.Add(new ASPDNSF_ManufacturerViewModel(newManufacturer));
                                    }
                                }
                            }
                        }
                    }
                }

                if (_entityToBeSaved.Count > 0)
                {
                    // Manufacturers and products are saved together in one call.
                    GlobalPM.Instance.SaveEntitesSafely(_entityToBeSaved, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    _entityToBeSaved.Clear();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Additional Stuff

        /// <summary>
        /// Saves each grid's layout under its view name. The constructor loads the layouts again
        /// the next time the form opens.
        /// </summary>
        private void ASPDNSF_ProductMassPush_FormClosing(object sender, FormClosingEventArgs e)
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductGroups, gvProductGroups.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProducts, gvProducts.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        #endregion
    }
}
