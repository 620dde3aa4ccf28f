/*
 * A form for editing one web product's name and description, listing its variants, and pushing the
 * changes to an Api2Cart store. The constructor binds the editors to the product view model,
 * resolves the store provider and primary vendor, then fetches the remote product and adds any
 * remote variants that match local products by extended SKU. Save runs on a BackgroundWorker:
 * DoWork updates the remote product, prices it, adds missing variants, uploads an image when none
 * exists, and saves the entities. The worker shares state with the UI thread through _result and
 * _addResult, and RunWorkerCompleted reads _addResult to report the outcome. The remove buttons
 * delete local records directly through the global persistence manager.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices;
using EntityServices.Api2Cart;
using EntityServices.Api2Cart.Json;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.UI;
using System.Windows.Forms;
using Product = RT2_5.Models.Product;

namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    public partial class Api2Cart_UpdateWebProduct : XtraForm
    {
        /// <summary>
        /// View model that the title and description editors bind to; edits reach _product only
        /// when DoWork copies WebName and WebDescription across.
        /// </summary>
        EntityServices.ViewModels.Api2Cart_ProductViewModel _productVM;
        /// <summary>
        /// Persisted product entity that DoWork saves and btnRemoveProduct deletes; its
        /// Api2Cart_Variants collection holds the variant records already linked.
        /// </summary>
        RT2_5.Models.Api2Cart_Product _product;
        /// <summary>
        /// Store provider whose AccessId and MerchantId build every a2cSimpleConnector on this
        /// form.
        /// </summary>
        WebStoreProvider _provider;
        /// <summary>
        /// Primary vendor of the first auto-mapped variant; its Name becomes the remote
        /// manufacturer, or an empty string when no vendor was found.
        /// </summary>
        Vendor _vendor;
        /// <summary>
        /// Text returned by the remote update call; DoWork saves entities only when it starts with
        /// "Updated Items: ".
        /// </summary>
        string _result;
        /// <summary>
        /// Success flag for the worker run. btnSave_Click resets it to false, and DoWork sets it
        /// true only after a save result of Update or None.
        /// </summary>
        Boolean _addResult;

        public Api2Cart_UpdateWebProduct(Api2Cart_ProductViewModel productVM, Api2Cart_Product product)
        {
            InitializeComponent();
            _productVM = productVM;
            _product = product;

            // The bindings target _productVM, so typing changes the view model, not the entity.
            txtTitle.DataBindings.Add(EntityTools.NewDataBinding<Api2Cart_Product, string>("EditValue", _productVM, c => c.WebName));
            richBodyHtml.DataBindings.Add(EntityTools.NewDataBinding<Api2Cart_Product, string>("HtmlText", _productVM, c => c.WebDescription));
            // Resolves the "Api2Cart" provider that supplies the credentials for the remote calls
            // below.
            _provider = EntityTools.GetWebProvider(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), "Api2Cart", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            using (viewApi2Cart_AutoMapVariantService service = new viewApi2Cart_AutoMapVariantService())
            {
                // Looks up the auto-map rows for this web product; only the first row's ProductId
                // is used, to find the vendor.
                viewApi2Cart_AutoMapVariantSearchDTO search = new viewApi2Cart_AutoMapVariantSearchDTO(GlobalPM.Instance.CompanyCode) { WebProductId = _productVM.WebProductId };
                var autoMaps = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                var autoMap = autoMaps?.FirstOrDefault();
                // When no auto-map row exists, default(long) is passed, so the vendor lookup runs
                // with id 0.
                _vendor = EntityTools.GetPrimaryVendorByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), autoMap?.ProductId ?? default, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }

            // Any failure while reading remote variants is logged, and the form still opens
            // showing the variants the view model already had.
            try
            {
                // Only a product that already exists in the store has remote variants to
                // reconcile.
                if (!string.IsNullOrWhiteSpace(_product.WebProductId))
                {
                    EntityList<Product> products = new EntityList<Product>();

                    using (ProductService service = new ProductService())
                    {
                        // Searches by the base Sku, so the result holds every local product
                        // sharing that SKU; these are the candidates for matching remote variants.
                        ProductSearchDTO search = new ProductSearchDTO(5000, 1000) { CompanyCode = GlobalPM.Instance.CompanyCode, Sku = _productVM.WebSku };
                        products = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }

                    var api = new a2cSimpleConnector(_provider.AccessId, _provider.MerchantId);
                    var getProduct = new a2cProductUpdate(_product.WebProductId);
                    // Fetches the current remote product with its variants; only the first result
                    // and its first variant group are examined.
                    var getProductResult = a2cProduct.info_json(api, getProduct, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, "force_all").FirstOrDefault();
                    var productVariants = getProductResult.product_variants.FirstOrDefault()?.product_variant.ToList();
                    var variants = _productVM.Variants.ToList();

                    foreach (var variant in productVariants)
                    {
                        // check to see if the variant is already saved in the DB.
                        var vaiantDB = variants.Find(x => x.WebVariantGUID.ToLower().Trim().Equals(variant.u_sku.ToLower().Trim()));

                        if (vaiantDB is null)
                        {
                            // A remote variant with no local record is matched to a local product
                            // whose SkuExtended equals its u_sku, compared the same way.
                            var matchedProduct = products.Find(x => x.SkuExtended.ToLower().Trim().Equals(variant.u_sku.ToLower().Trim()));

                            if (matchedProduct != null && !matchedProduct.IsNullEntity)
                            {
                                // The new row takes the remote variant id, and MapNewExisting is
                                // set so that DoWork creates a variant record for it without
                                // adding it to the store again.
                                vaiantDB = new Api2Cart_VariantViewModel(matchedProduct, _product.Id, _product.WebProductId, GlobalPM.Instance.CompanyCode);
                                vaiantDB.WebVariantGUID = matchedProduct.SkuExtended;
                                vaiantDB.WebVariantId = variant.id;
                                vaiantDB.MapNewExisting = true;
                                _productVM.Variants.Add(vaiantDB);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Bound after the reconciliation loop, so the added rows appear on first display.
            bsVariants.DataSource = _productVM.Variants;
        }

        /// <summary>
        /// Disables Save, Cancel and Match Items while the worker runs, so a second RunWorkerAsync
        /// cannot start while the worker is busy; the completion handler enables them again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            _addResult = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            btnMatchItems.Enabled = false;
            progressPanelSave.Show();
            bgwAddItems.RunWorkerAsync();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds every local product that shares the base SKU of the product whose SkuExtended
        /// equals WebSku, skipping any product already listed by ProductId.
        /// </summary>
        private void btnMatchItems_Click(object sender, EventArgs e)
        {
            try
            {
                using (ProductService service = new ProductService())
                {
                    ProductSearchDTO search = new ProductSearchDTO(5000, 1000) { CompanyCode = GlobalPM.Instance.CompanyCode, SkuExtended = _productVM.WebSku };
                    var products = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // When no product has that extended SKU, nothing is added, but the grid is
                    // still refreshed.
                    if (products != null && products.Count > 0)
                    {
                        var product = products.FirstOrDefault();
                        // The second search uses the found product's base Sku, collecting all of
                        // its sibling products.
                        search = new ProductSearchDTO(5000, 1000) { CompanyCode = GlobalPM.Instance.CompanyCode, Sku = product.Sku };
                        var variantProducts = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        foreach (var v in variantProducts)
                        {
                            var vaiantDB = _productVM.Variants.Find(x => x.ProductId == v.Id);
                            if (vaiantDB is null)
                            {
                                // Rows added here are not flagged MapNewExisting; in DoWork, rows
                                // with a blank WebVariantId fall into the list of variants to link
                                // or add.
                                _productVM.Variants.Add(new Api2Cart_VariantViewModel(v, _product.Id, _product.WebProductId, GlobalPM.Instance.CompanyCode));   
                            }
                        }
                    }
                }

                // Refreshes the grid so that rows appended to the bound list appear.
                gvVariants.RefreshData();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread. ReportProgress passes each status string to ProgressChanged,
        /// which updates the progress panel on the UI thread.
        /// </summary>
        private void bgwAddItems_DoWork(object sender, DoWorkEventArgs e)
        {
            var tsStart = DateTime.Now;
            bgwAddItems.ReportProgress(0, "Starting Add Items to Web Store.");
            // Copies the edited name and description onto the entity, so that the same values are
            // both sent to the store and saved locally.
            _product.WebName = _productVM.WebName;
            _product.WebDescription= _productVM.WebDescription;

            var api = new a2cSimpleConnector(_provider.AccessId, _provider.MerchantId);

            // Update payload for the parent product; price is added below when a catalog price is
            // found.
            var product = new a2cProductUpdate(_product.WebProductId)
            {
                model = _product.WebSku,
                name = _product.WebName,
                description = _product.WebDescription,
                manufacturer = _vendor?.Name ?? string.Empty
            };

            #region setup pricing of the webproduct
            // Get Pricing for the web item.
            try
            {
                // The price comes from the catalog entry of the first variant record linked to
                // this product; with no linked variants, productId stays null and no price is
                // sent.
                long? productId = null;

                using (Api2Cart_VariantService service = new Api2Cart_VariantService())
                {
                    var query = new RdbQuery(typeof(Api2Cart_Variant));
                    query.AddClause(Api2Cart_VariantDataRow.A2CProductIdEntityColumn, EntityQueryOp.EQ, _product.Id);
                    // A page size of 1 is enough because only the first variant's ProductId is
                    // needed.
                    var pagedQuery = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };
                    var variantList = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    if (variantList != null && variantList.Count > 0)
                    {
                        productId = variantList.FirstOrDefault().ProductId;
                    }
                }

                if (productId.HasValue)
                {
                    using (viewProductCatalogService service = new viewProductCatalogService())
                    {
                        var catalog = service.GetById(GlobalPM.Instance.PersistenceManager, productId.GetValueOrDefault(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        if (catalog != null && !catalog.IsNullEntity)
                        {
                            product.price = catalog.CatalogPrice;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            #endregion

            EntityList<Entity> toUpdate = new EntityList<Entity>();
            // The remote update runs before anything is saved locally; its text decides at the end
            // whether the entity list is saved at all.
            _result = a2cProduct.update(api, product, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            toUpdate.Add(_product );          
            // Variant records already attached to the product that carry pending changes are saved
            // together with the product.
            var updateVariantsDB = _product.Api2Cart_Variants.Where(x => x.RowState != DataRowState.Unchanged).ToList();

            if (updateVariantsDB.Count > 0)
            {
                toUpdate.AddRange(updateVariantsDB);
            }

            // Rows without a remote variant id: each one is either linked to a remote variant with
            // the same u_sku or added to the store.
            var vmVar = _productVM.Variants.Where(x => string.IsNullOrWhiteSpace(x.WebVariantId)).ToList();
            // Rows matched in the constructor that already have a remote id and need only a local
            // record.
            var vmVarExisting = _productVM.Variants.Where(x => x.MapNewExisting).ToList();

            // Re-reads the remote product after the update, so the variant list and image count
            // below reflect the store's current state.
            var productVariants = a2cProduct.info_json(api, product, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, "force_all").FirstOrDefault();
            var vars = productVariants.product_variants.FirstOrDefault()?.product_variant.ToList();

            int i = 0;
            int count = vmVar.Count;
            bgwAddItems.ReportProgress(0, $"Processing item {i} of {count}. Total Elapsed Time {DateTime.Now.Subtract(tsStart).ToString("g")}");

            // Map Existing Child Items Only. The product has already been created, so let's map the variants based on this criteria.
            if (vmVar.Count > 0)
            {
                i++;
                bgwAddItems.ReportProgress(0, $"Processing item {i} of {count}. Total Elapsed Time {DateTime.Now.Subtract(tsStart).ToString("g")}");
                var productIdList = vmVar.Select(x => x.ProductId).ToList();
                // Store quantities summed per product across all stores; for example, rows (7, 3),
                // (7, 2) and (9, 0) give {7: 5, 9: 0}.
                Dictionary<long, int> itemQty = new Dictionary<long, int>();

                using (ViewInvStoreQtyService service = new ViewInvStoreQtyService())
                {
                    var results = service.GetByProductIdList(GlobalPM.Instance.PersistenceManager, productIdList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    itemQty = results.GroupBy(x => x.ProductId).ToDictionary(a => a.Key, b => b.Sum(c => c.StoreQuantity));
                }

                foreach (var variant in vmVar)
                {
                    bool addNew = true;
                    // A remote variant whose u_sku equals this row's WebVariantGUID, ignoring case
                    // and surrounding spaces, means the variant already exists remotely and is
                    // linked, not added.
                    var v = vars?.Find(x => x.u_sku.ToLower().Trim().Equals(variant.WebVariantGUID.ToLower().Trim()));

                    if (v != null)
                    {
                        // Looks for an existing local variant record with this row's Id to reuse.
                        var result = _product.Api2Cart_Variants?.Where(x => x.Id == variant.Id).FirstOrDefault();

                        if (result != null && !result.IsNullEntity)
                        {
                            addNew = false;
                            // The existing record takes the remote id and is queued for saving
                            // unless it is already queued.
                            result.WebVariantId = v.id;
                            result.WebProductId = _product.WebProductId;

                            if (!toUpdate.Contains(result))
                            {
                                toUpdate.Add(result);
                            }
                            else
                            {
                                result = Api2Cart_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                result.Inactive = false;
                                result.ProductId = variant.Id;
                                result.A2CProductId = _product.Id;
                                result.WebProductId = _product.WebProductId;
                                result.WebVariantId = v.id;
                                result.WebVariantGUID = variant.WebVariantGUID;
                                result.Size1 = variant.Size1;
                                result.Size2 = variant.Size2;
                                result.Color = variant.Color;
                                toUpdate.Add(result);
                            }
                        }
                        else
                        {
                            // No local record exists, so a new one is created, linked to the
                            // remote variant found above.
                            result = Api2Cart_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, Configuration.DebugSettings.Default.LoggingLevel);
                            result.Inactive = false;
                            result.ProductId = variant.Id;
                            result.A2CProductId = _product.Id;
                            result.WebProductId = _product.WebProductId;
                            result.WebVariantId = v.id;
                            result.WebVariantGUID = variant.WebVariantGUID;
                            result.Size1 = variant.Size1;
                            result.Size2 = variant.Size2;
                            result.Color = variant.Color;
                            toUpdate.Add(result);
                        }
                    }

                    // Only a variant with no remote match is created in the store.
                    if (addNew)
                    {
                        var p = new a2cProductUpdate(_product.WebProductId);
                        p.model = variant.WebVariantGUID;
                        // Size and color attributes are sent only when non-blank, so a variant
                        // with only a color gets a single "Color" attribute.
                        if (!string.IsNullOrWhiteSpace(variant.Size1)) p.attributes.Add(new a2cAttribute("Size 1", variant.Size1 ?? string.Empty));
                        if (!string.IsNullOrWhiteSpace(variant.Size2)) p.attributes.Add(new a2cAttribute("Size 2", variant.Size2 ?? string.Empty));
                        if (!string.IsNullOrWhiteSpace(variant.Color)) p.attributes.Add(new a2cAttribute("Color", variant.Color ?? string.Empty));

                        // A product with no quantity rows counts as 0, and quantity is set only
                        // when it is positive; a total of 0 leaves the payload's quantity
                        // unassigned.
                        int inventory = itemQty.ContainsKey(variant.ProductId) ? itemQty[variant.ProductId] : 0;

                        if (inventory > 0)
                        {
                            p.quantity = inventory;
                        }

                        // Returns the new remote variant id; when the result is blank, no local
                        // record is created for that variant.
                        var addVar = a2cProductVariant.add(api, p, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        if (!string.IsNullOrWhiteSpace(addVar))
                        {
                            var result = Api2Cart_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            result.Inactive = false;
                            result.ProductId = variant.Id;
                            result.A2CProductId = _product.Id;
                            result.WebProductId = _product.WebProductId;
                            result.WebVariantId = addVar;
                            result.WebVariantGUID = variant.WebVariantGUID;
                            result.Size1 = variant.Size1;
                            result.Size2 = variant.Size2;
                            result.Color = variant.Color;
                            toUpdate.Add(result);
                        }
                    }
                }
            }

            // Counts the images on the re-read remote product; a missing images list counts as 0.
            var numberOfImages = productVariants.images?.FirstOrDefault()?.item?.Count() ?? 0;

            if (numberOfImages == 0)
            {
                // Uploads a base image only when the remote product has none. Result blocks the
                // worker thread until the upload finishes, and the returned flag is not used.
                var imageUploaded = HandleUploadImageToApi2Cart(api).Result;
            }

            // Rows matched in the constructor already exist remotely, so each gets only a local
            // record carrying its known remote variant id.
            if (vmVarExisting.Count > 0)
            {
                bgwAddItems.ReportProgress(0, $"Building New Entities. Total Elapsed Time {DateTime.Now.Subtract(tsStart).ToString("g")}");

                foreach (var variant in vmVarExisting)
                {
                    // if we are Here, the product record is already created. 
                    var result = Api2Cart_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    result.Inactive = false;
                    result.ProductId = variant.Id;
                    result.A2CProductId = _product.Id;
                    result.WebProductId = _product.WebProductId;
                    result.WebVariantId = variant.WebVariantId;
                    result.WebVariantGUID = variant.WebVariantGUID;
                    result.Size1 = variant.Size1;
                    result.Size2 = variant.Size2;
                    result.Color = variant.Color;
                    toUpdate.Add(result);
                }
            }

            // When the update text lacks this prefix, nothing is saved and _addResult stays false,
            // so the completion handler reports a failure.
            if (_result.StartsWith("Updated Items: "))
            {
                bgwAddItems.ReportProgress(0, $"Saving New Entities. Total Elapsed Time {DateTime.Now.Subtract(tsStart).ToString("g")}");
                var save = GlobalPM.Instance.SaveEntitesSafely(toUpdate, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Both Update and None count as success; None occurs when the save has nothing to
                // write.
                if (save.SaveResult != null && save.SaveResult.SaveOperation.Equals(SaveOperation.Update))
                {
                    _addResult = true;
                }
                else if (save.SaveResult != null && save.SaveResult.SaveOperation.Equals(SaveOperation.None))
                {
                    _addResult = true;
                }
            }

            bgwAddItems.ReportProgress(0, $"Completed. Total Elapsed Time {DateTime.Now.Subtract(tsStart).ToString("g")}");
        }

        private void bgwAddItems_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call in DoWork passes a status string as UserState, and that
            // string becomes the panel's description.
            progressPanelSave.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Runs on the UI thread. If DoWork threw, _addResult is still false from btnSave_Click, so
        /// the failure message appears; the buttons are enabled again on both paths.
        /// </summary>
        private void bgwAddItems_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_addResult)
            {
                XtraMessageBox.Show("Web items pushed to web store successfully!");
                // Closes a modally shown form with OK after a successful push.
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("There was an issue pushing items to the web store");
            }

            progressPanelSave.Hide();
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnMatchItems.Enabled = true;
        }

        /// <summary>
        /// Gathers the images of every listed variant's product, keeps the first image per
        /// ProductId, and uploads the first of those as the "base" image. The file is downloaded
        /// from S3 and sent as base64 content. The method returns true whenever it completes;
        /// exceptions propagate to the caller.
        /// </summary>
        async Task<bool> HandleUploadImageToApi2Cart(a2cSimpleConnector api)
        {
            var productIdsAll = _productVM.Variants.Select(x => x.ProductId).ToList();
            List<ProductImageViewModel> images = new List<ProductImageViewModel>();

            using (ProductImageService service = new ProductImageService())
            {
                var imageListRaw = service.GetByProductIdList(GlobalPM.Instance.PersistenceManager, productIdsAll, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                // Grouping by ProductId keeps one image per product, so a product with several
                // images contributes only its first.
                var imageList = imageListRaw.GroupBy(g => g.ProductId).Select(x => x.FirstOrDefault()).ToList();

                foreach (var image in imageList)
                {
                    images.Add(new ProductImageViewModel(image));
                }
                // auto populate the image for the website.
            }

            // With no images for any variant, nothing is uploaded.
            var mainImage = images.FirstOrDefault();

            if (mainImage != null)
            {
                a2cImageData imageData = new a2cImageData();
                imageData.product_id = _product.WebProductId;
                imageData.image_name = mainImage.S3Key;
                imageData.type = "base";
                imageData.url = mainImage.ImageUrl;

                RT_CoreUi.AWS.S3Image s3Image = new RT_CoreUi.AWS.S3Image();
                s3Image.s3ImageKey = mainImage.S3Key;
                s3Image.imagePublicUrl = mainImage.ImageUrl;

                // Downloads the image to a local file; an empty path means the download failed,
                // and the upload is skipped.
                var imageDownload = await DownloadImage(s3Image, GetAwss3Settings());

                if (!string.IsNullOrEmpty(imageDownload))
                {
                    imageData.content = GetBase64StringFromFile(imageDownload);
                    // The image name is the S3 key and the URL is the public image URL; content
                    // holds the file's bytes encoded as base64.
                    a2cResultInfo imageResult = a2cImage.add(api, imageData, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the first AWSS3 settings row marked IsDefault, or null when none exists or the
        /// query yields null.
        /// </summary>
        AWSS3 GetAwss3Settings()
        {
            var query = new RdbQuery(typeof(AWSS3));
            query.AddClause(AWSS3DataRow.IsDefaultEntityColumn, EntityQueryOp.EQ, true);
            var result = GlobalPM.Instance.PersistenceManager.GetEntities<AWSS3>(query, GlobalPM.Instance.GetQueryStrategy());
            return result?.FirstOrDefault();
        }

        /// <summary>
        /// Downloads the S3 object into a Temp folder under the common application data directory
        /// and returns the local path given by DownloadItem.
        /// </summary>
        async Task<string> DownloadImage(RT_CoreUi.AWS.S3Image s3Image, AWSS3 awss3)
        {
            var s3Settings = awss3;
            var bucket = s3Settings.S3BucketName;
            var destination = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix", "HeadOffice2_5", "Temp");

            // Creates the temp folder on first use, so the download has somewhere to write.
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            // The client goes to S3ServiceUrl, else the US East 1 region, so the bucket must be there.
            var amazonS3 = RT_CoreUi.AWS.AWSImageTools.NewClient(s3Settings.AccessKey, s3Settings.SecretAccessKey);
            return await RT_CoreUi.AWS.AWSImageTools.DownloadItem(s3Image, destination, amazonS3, bucket);
        }

        /// <summary>
        /// Reads the whole file and returns it as base64, or null after logging any error; a file
        /// larger than int.MaxValue bytes makes Convert.ToInt32 throw, which also yields null.
        /// </summary>
        string GetBase64StringFromFile(string downloadImage)
        {
            try
            {
                // FileShare.ReadWrite lets the file open even while another handle has it open for
                // writing.
                using (FileStream fs = File.Open(downloadImage, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] bytes = null;
                    int length = Convert.ToInt32(fs.Length);
                    bytes = new byte[length];
                    fs.Read(bytes, 0, length);

                    return Convert.ToBase64String(bytes);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return null;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                var product = new a2cProductUpdate(_product.WebProductId)
                {
                    model = _product.WebSku,
                    name = _product.WebName,
                    description = _product.WebDescription,
                    manufacturer = _vendor?.Name ?? string.Empty
                };


                var api = new a2cSimpleConnector(_provider.AccessId, _provider.MerchantId);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Removes the focused variant: it drops the row from the view model, clears IsWebItem on
        /// the local product, deletes the variant record, and saves.
        /// </summary>
        private void btnRemoveVariant_Click(object sender, EventArgs e)
        {
            try
            {
                // The index points into the bound data source, which is _productVM.Variants; it is
                // -1 when no row has focus, so the range check below rejects it.
                int i = gvVariants.GetFocusedDataSourceRowIndex();

                if (i > -1 && i < _productVM.Variants.Count)
                {
                    var variantVM = _productVM.Variants[i];
                    // The record is found by WebVariantId; a row whose id matches no linked record
                    // shows no prompt and changes nothing.
                    var variantItem = _product.Api2Cart_Variants.FirstOrDefault(f => f.WebVariantId.Equals(variantVM.WebVariantId));

                    if (variantItem != null && !variantItem.IsNullEntity)
                    {
                        var msg = "This will permanately remove this web variant from DaldaRix. Do you want to continue?";
                        if (XtraMessageBox.Show(msg, "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _productVM.Variants.Remove(variantVM);

                            using (ProductService service = new ProductService())
                            {
                                var p = service.GetById(GlobalPM.Instance.PersistenceManager, variantItem.ProductId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), Configuration.DebugSettings.Default.LoggingLevel);
                                // The flag change is made on an entity from the global persistence
                                // manager, so it is pending when SaveChanges runs below.
                                p.IsWebItem = false;
                            }

                            variantItem.Delete();
                            var result = GlobalPM.Instance.SaveChanges();
                            // Shows the save outcome; the null-conditional shows an empty value
                            // when SaveChanges returns null.
                            XtraMessageBox.Show($"Delete Save Result Ok: {result?.Ok}");
                            gvVariants.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnRemoveProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // A product can be deleted only when no variant records remain linked; remove
                // variants first with Remove Variant.
                if (_product.Api2Cart_Variants.Count > 0)
                {
                    XtraMessageBox.Show($"Cannot remove this product until all varaints have been removed.");
                    return;
                }

                var msg = "This will permanately remove this web product from DaldaRix. Do you want to continue?";
                if (XtraMessageBox.Show(msg, "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Deletes the entity, saves through the global manager, and closes the form
                    // with OK even when the save result is not Ok.
                    _product.Delete();
                    var result = GlobalPM.Instance.SaveChanges();
                    XtraMessageBox.Show($"Delete Save Result Ok: {result?.Ok}");
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
