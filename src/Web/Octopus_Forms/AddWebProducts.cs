/*
 * Lets a user tick catalog products in a grid and publish them to an external web store, then
 * records the links locally. The constructor starts a background load of the view model's product
 * list and binds it when the worker finishes, and only then is the publish button enabled.
 * Publishing groups the ticked catalog rows by Sku. Each group either reuses the store product
 * whose title matches the group's description or becomes a new product with options, variants, up
 * to five images and a department collection. Local OctopusProduct, OctopusVariant and InvStoreQty
 * entities created along the way are collected in one list and saved together at the end. Images
 * are downloaded into a shared temp folder that is emptied after each publish attempt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using EntityServices.ViewModels;
using EntityServices.TwentyFourSevenModels;
using RT_CoreUi.AWS;
using RT2_5.Models;
using EntityServices.Utilities;
using EntityServices;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using CsvHelper;
using Amazon;
using Amazon.S3;
using TwentyFourSevenModels = EntityServices.TwentyFourSevenModels;

namespace HeadOffice2_5.Web.Octopus_Forms
{
    public partial class AddWebProducts : XtraForm
    {
        /// <summary>
        /// View model holding the rows shown in the grid. GetData fills its Products list on the
        /// worker thread, and the Selected flag on each row decides what gets published.
        /// </summary>
        private AddWebProductsViewModel _vm;
        /// <summary>
        /// Default S3 settings row, or null when no row is flagged default. When null, no images
        /// are downloaded or posted for new web products.
        /// </summary>
        private AWSS3 _awss3Settings;
        /// <summary>
        /// Provider name matched against WebStoreProvider.Name to find this company's store
        /// credentials.
        /// </summary>
        private const string _provider_24Seven = "24SevenCommerce";

        /// <summary>
        /// Starts the product load on a BackgroundWorker so the form can appear while data is
        /// fetched. The publish button stays disabled until bgwLoadData_RunWorkerCompleted binds
        /// the list, so SetProductsAsWebItems cannot run against an unloaded _vm.Products. The S3
        /// settings and the saved grid layout are read synchronously on the UI thread.
        /// </summary>
        public AddWebProducts()
        {
            InitializeComponent();

            _vm = new AddWebProductsViewModel();

            progressPanelLoadProducts.Show();
            bgwLoadData.RunWorkerAsync();

            btnMarkAsWebItems.Enabled = false;

            _awss3Settings = GetAwss3Settings();

            // Restores the employee's saved column layout for gvProducts.
            // AddWebProducts_FormClosing writes it back under gvProducts.Name.
            EntityServices.Utilities.LayoutsManager.LoadEmployeeLayout(GlobalPM.Instance.PersistenceManager,
                                                                      gvProducts, true, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
        }
        /// <summary>
        /// Queries AWSS3 rows whose IsDefault is true and returns the first one. Returns null when
        /// the query yields null or no rows.
        /// </summary>
        private AWSS3 GetAwss3Settings()
        {
            var query = new RdbQuery(typeof(AWSS3));
            query.AddClause(AWSS3DataRow.IsDefaultEntityColumn, EntityQueryOp.EQ, true);
            var entities = GlobalPM.Instance.PersistenceManager.GetEntities<AWSS3>(query, GlobalPM.Instance.GetQueryStrategy());
            return entities?.FirstOrDefault();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it only fills the view model and touches no controls.
        /// Binding happens in the completed handler, which runs back on the UI thread.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _vm.GetData();
        }

        /// <summary>
        /// Runs on the UI thread after GetData returns. Binds the loaded list to the grid,
        /// refreshes it, unlocks publishing and hides the loading panel.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bsProducts.DataSource = _vm.Products;
            gvProducts.RefreshData();

            btnMarkAsWebItems.Enabled = true;
            progressPanelLoadProducts.Hide();
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally and tells the caller that
        /// nothing was published.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
       

        /// <summary>
        /// Disables the button and shows the save panel for the whole run, so a second click cannot
        /// start an overlapping publish. Any exception from SetProductsAsWebItems is logged and
        /// treated as a false result, so the temp-folder cleanup and the result message below
        /// always run.
        /// </summary>
        private async void btnMarkAsWebItems_Click(object sender, EventArgs e)
        {
            btnMarkAsWebItems.Enabled = false;
            progressPanelSave.Show();
            bool result;
            try
            {
                result = await SetProductsAsWebItems();
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo,false);
                result = false;
            }
            // Empties the temp folder that DownloadImage writes into, whether publishing succeeded
            // or not. A failure here is logged and shown, but it does not change the publish
            // result.
            try
            {
                var destination = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                               "DaldaRix",
                                               "HeadOffice2_5",
                                               "Temp");

                if (Directory.Exists(destination))
                {
                    List<string> s = Directory.GetFiles(destination).ToList();

                    foreach (var item in s)
                    {
                        File.Delete(item);
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo,false);
                XtraMessageBox.Show(exception.Message);
            }
            // Only a fully saved batch closes the dialog with OK. On false the form stays open
            // with the same ticked rows, so the user can try again.
            if (result)
            {
                XtraMessageBox.Show("Web items pushed to web store successfully!");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("There was an issue pushing items to the web store");
            }
            progressPanelSave.Hide();
            btnMarkAsWebItems.Enabled = true;
        }

        /// <summary>
        /// Publishes every selected product and returns true only when the final batch save reports
        /// SaveAll. It returns false early when no provider row is found or nothing is selected,
        /// and also when no entity was queued for saving. Store API calls happen immediately as
        /// each Sku group is processed. Local entities are instead added to eList and written in
        /// one save at the end.
        /// </summary>
        public async Task<bool> SetProductsAsWebItems()
        {
            // Collects every entity created or changed during the run, so the database is written
            // once at the end instead of per item.
            EntityList<Entity> eList = new EntityList<Entity>();


            // Log text built up through the run. It is written out only at the early exits and
            // after the final save.
            var result = "SetProductsAsWebItems-";
            using (var wsps = new WebStoreProviderService())
            {
                // Finds this company's store provider by company code and the provider name
                // constant. Its MerchantId and AccessId authorise every API call below.
                var query = new RdbQuery(typeof(WebStoreProvider));
                query.AddClause(WebStoreProviderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(WebStoreProviderDataRow.NameEntityColumn, EntityQueryOp.EQ, _provider_24Seven);
                var webStoreProviders = wsps.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                //For now assume only one
                WebStoreProvider provider = null;
                //<string, tfsp>
                var tfspList = new Dictionary<string, TwentyFourSevenModels.Product>();
                //<string,long
                var skuVendorIds = new Dictionary<string, long>();
                // When the provider query returns null, the whole publishing block is skipped and
                // eList stays empty, so the method ends by returning false.
                if (webStoreProviders != null)
                {
                    provider = webStoreProviders?.FirstOrDefault();
                    if (provider == null)
                    {
                        result = result + Environment.NewLine + "No web store provider found";
                        LoggingService.Instance.LogInfo(result, GlobalPM.Instance.LoggingLevel);
                        return false;
                    }

                    // Store collections and all store products are fetched once, up front. Both
                    // lists are updated locally as new items are created, so later groups in the
                    // same run can find them.
                    var customCollection = TwentyFourSevenApiUtility.GetAllCustomCollections(provider.MerchantId, provider.AccessId);
                    //Get all products on api
                    var productsFromApi = await TwentyFourSevenApiUtility.GetAllProducts(provider.MerchantId, provider.AccessId);

                    //selected Products from UI, and get ids to retreive
                    var selectedProducts = this._vm.Products.Where(i => i.Selected);
                    // ProductId values of the ticked grid rows. The catalog entities are reloaded
                    // by these ids rather than taken from the view model.
                    var ids = selectedProducts.Select(i => i.ProductId);
                    result += $"{Environment.NewLine}Fetching {ids.Count()} Products from RT DB";
                    // Nothing is selected: shows a message and returns false, which the click
                    // handler then also reports as a push failure.
                    if (ids.Count() == 0)
                    {
                        result = result + Environment.NewLine + "No products returned from query";
                        XtraMessageBox.Show("No products returned from query!");
                        LoggingService.Instance.LogInfo(result, GlobalPM.Instance.LoggingLevel);
                        return false;
                    }


                    //Get Selected Products from catalog where selected in ui
                    var pList = EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, ids.ToList(),
                                                             GlobalPM.Instance.GetQueryStrategy(),
                                                             LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    result += $"{Environment.NewLine}{pList.Count} Products returned from RT DB";

                    //Group Selected by sku, create products
                    var grouped = pList.GroupBy(i => i.Sku);
                    // Builds one group per Sku. Each group becomes one web product, and its rows
                    // become that product's variants, told apart by SkuExtended. For example, Sku
                    // 100 with SkuExtended 100-S and 100-M gives one product with two variants.
                    var list = grouped?.ToList();
                    //Group Selected by sku, create products
                    foreach (var item in list)
                    {
                        //select arbitrary Catalog product, to pull category, brand and images from
                        var xProd = item.FirstOrDefault();

                        // Looks up the primary vendor of the group's first row. When found, its
                        // VendorId is stored under the Sku so the OctopusProduct created later for
                        // this Sku gets it. Grouping by Sku keeps the dictionary keys unique.
                        var vendor = EntityTools.GetPrimaryVendorByProductId(GlobalPM.Instance.PersistenceManager,
                                                                     GlobalPM.Instance.GetQueryStrategy(),
                                                                     xProd.Id,
                                                                     LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        if (vendor != null && !vendor.IsNullEntity)
                        {
                            skuVendorIds.Add(xProd.Sku, vendor.VendorId);
                        }
                     
                    
                        //try and get a product from api with title==?
                        result = result + Environment.NewLine + "API call to get Products filtered by Title:" + xProd?.Description;
                        // Starts as a fresh product. It is replaced below by the store product
                        // whose Title equals the group's description, if one exists.
                        var tfsProduct = new TwentyFourSevenModels.Product();
                        // True when no matching store product exists. This flag switches the rest
                        // of the loop between building a new product with embedded variants and
                        // posting variants one at a time to an existing product.
                        bool createApiProduct = false;
                        // Holds the new variants for an existing store product. They are posted
                        // one by one after the variant loop.
                        List<Variant> variantListForAlreadyCreatedProduct = new List<Variant>();
                        // Matching is by exact, case-sensitive equality with the Description of
                        // the group's first row. Two Skus with the same description therefore map
                        // to the same store product.
                        var existingApiProduct =
                            productsFromApi?.FirstOrDefault(i => i.Title.Equals(xProd?.Description));
                        if (existingApiProduct != null)
                        {
                            tfsProduct = existingApiProduct;
                        }
                        else
                        {
                            createApiProduct = true;
                            result = result + Environment.NewLine + "Creating Web Product";
                            //Build the product we are about to create 
                            //Build up web product
                            tfsProduct.Title = xProd.Description;
                            tfsProduct.SubDescription1 = xProd.Description2;
                            tfsProduct.SubDescription2 = xProd.Description3;
                            tfsProduct.SubDescription3 = xProd.Description4;
                            tfsProduct.Vendor = vendor?.Name?.ToString();
                            tfsProduct.Tags = "";
                            //Create Product Options via linq
                            tfsProduct.Options = new List<Option>();


                            // Options come from the group's first row: which of Size1, Size2 and
                            // Color it has decides the option layout. Each option's values are the
                            // distinct, sorted values across the whole group; rows with Size1 M,
                            // S, M give values M, S. A first row with only Size2, or with Size2
                            // and Color but no Size1, matches no branch, and the product gets no
                            // options.
                            if (!string.IsNullOrWhiteSpace(xProd.Size1) && !string.IsNullOrWhiteSpace(xProd.Size2) &&
                                !string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                // Option names fall back to Size1 or Size2 when the row has no
                                // size description.
                                var size1Option = new Option
                                {
                                    Position = 1,
                                    Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description,
                                };
                                size1Option.Values = item.OrderBy(i => i.Size1).Select(i => i.Size1).Distinct().ToList();
                                tfsProduct.Options.Add(size1Option);
                                var size2Option = new Option
                                {
                                    Position = 2,
                                    Name = string.IsNullOrWhiteSpace(xProd.Size2Description) ? "Size2" : xProd.Size2Description,
                                };
                                size2Option.Values = item.OrderBy(i => i.Size2).Select(i => i.Size2).Distinct().ToList();
                                tfsProduct.Options.Add(size2Option);
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 3,
                                    Name = "Color",
                                    Values = item.OrderBy(i => i.Color).Select(i => i.Color).Distinct().ToList()
                                });


                            }
                            else if (!string.IsNullOrWhiteSpace(xProd.Size1) && !string.IsNullOrWhiteSpace(xProd.Size2)
                                )
                            {
                                // Reached only when Color is blank, since the three-field case is
                                // taken first. Two size options are added.
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 1,
                                    Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description,
                                    Values = item.OrderBy(i => i.Size1).Select(i => i.Size1).Distinct().ToList()
                                });
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 2,
                                    Name = string.IsNullOrWhiteSpace(xProd.Size2Description) ? "Size2" : xProd.Size2Description,
                                    Values = item.OrderBy(i => i.Size2).Select(i => i.Size2).Distinct().ToList()
                                });
                            }
                            else if (!string.IsNullOrWhiteSpace(xProd.Size1) && string.IsNullOrWhiteSpace(xProd.Size2) &&
                                     !string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                // Size1 and Color are present and Size2 is blank, so Color moves
                                // up to position 2.
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 1,
                                    Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description,
                                    Values = item.OrderBy(i => i.Size1).Select(i => i.Size1).Distinct().ToList()
                                });
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 2,
                                    Name = "Color",
                                    Values = item.OrderBy(i => i.Color).Select(i => i.Color).Distinct().ToList()
                                });
                            }
                            else if (string.IsNullOrWhiteSpace(xProd.Size1) && string.IsNullOrWhiteSpace(xProd.Size2) &&
                                     !string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                // Only Color is present, so it becomes option 1.
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 1,
                                    Name = "Color",
                                    Values = item.OrderBy(i => i.Color).Select(i => i.Color).Distinct().ToList()
                                });
                            }
                            else if (!string.IsNullOrWhiteSpace(xProd.Size1) && string.IsNullOrWhiteSpace(xProd.Size2) &&
                                     string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                // Only Size1 is present, giving a single option.
                                tfsProduct.Options.Add(new Option
                                {
                                    Position = 1,
                                    Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description,
                                    Values = item.OrderBy(i => i.Size1).Select(i => i.Size1).Distinct().ToList()
                                });
                            }

                        }
                        //for each distinct product sku add the variant
                        foreach (var catalogProduct in item.ToList())
                        {
                            result = result + Environment.NewLine + "Creating Api Variant SkuExtended:" +
                                     catalogProduct.SkuExtended;
                            // Looks up a store variant with this row's SkuExtended under
                            // tfsProduct.Id. Only when none is found is a new variant built for
                            // this row.
                            var variant = await TwentyFourSevenApiUtility.GetVariantBySkuExtended(provider.MerchantId,
                                provider.AccessId, tfsProduct.Id, catalogProduct.SkuExtended, LoggingService.Instance,
                              GlobalPM.Instance.LoggingLevel);


                            // Option1 to Option3 must line up with the option positions set on the
                            // product above. The same field order is used: Size1, Size2, Color,
                            // with later fields moving up when earlier ones are blank.
                            if (variant == null)
                            {
                                //Config the variant
                                variant = new Variant();
                                // A new product's Id is never set before CreateProduct, which
                                // sends its variants inside the product. ProductId is therefore
                                // set only for an existing product.
                                if (!createApiProduct)
                                {
                                    variant.ProductId = tfsProduct.Id;
                                }
                                if (!string.IsNullOrWhiteSpace(catalogProduct.Size1) &&
                                    !string.IsNullOrWhiteSpace(catalogProduct.Size2) &&
                                    !string.IsNullOrWhiteSpace(catalogProduct.Color))
                                {
                                    variant.Option1 = catalogProduct.Size1;
                                    variant.Option2 = catalogProduct.Size2;
                                    variant.Option3 = catalogProduct.Color;
                                }
                                else if (!string.IsNullOrWhiteSpace(xProd.Size1) &&
                                         !string.IsNullOrWhiteSpace(xProd.Size2)
                                )
                                {
                                    // This branch tests the group's first row rather than this
                                    // row, and copies this row's two sizes.
                                    variant.Option1 = catalogProduct.Size1;
                                    variant.Option2 = catalogProduct.Size2;

                                }
                                else if (!string.IsNullOrWhiteSpace(catalogProduct.Size1) &&
                                         string.IsNullOrWhiteSpace(catalogProduct.Size2) &&
                                         !string.IsNullOrWhiteSpace(catalogProduct.Color))
                                {
                                    variant.Option1 = catalogProduct.Size1;
                                    variant.Option2 = catalogProduct.Color;
                                }
                                else if (string.IsNullOrWhiteSpace(catalogProduct.Size1) &&
                                         string.IsNullOrWhiteSpace(catalogProduct.Size2) &&
                                         !string.IsNullOrWhiteSpace(catalogProduct.Color))
                                {
                                    variant.Option1 = catalogProduct.Color;
                                }
                                else if (!string.IsNullOrWhiteSpace(xProd.Size1) &&
                                         string.IsNullOrWhiteSpace(xProd.Size2) &&
                                         string.IsNullOrWhiteSpace(xProd.Color))
                                {
                                    // Like the second branch, this condition is tested on the
                                    // group's first row.
                                    variant.Option1 = catalogProduct.Size1;
                                }
                                // Builds the title suffix from trimmed Size1 and Size2 and from
                                // Color, skipping empty ones. Description Tee, Size1 " M ", no
                                // Size2 and Color Red give "Tee M Red". With no sizes and no
                                // color, the title is just "Tee" after the final Trim.
                                var extString = catalogProduct.Size1?.Trim();

                                if(!string.IsNullOrEmpty(catalogProduct.Size2))
                                    extString = extString + " " + catalogProduct.Size2?.Trim();
                                if (!string.IsNullOrEmpty(catalogProduct?.Color))
                                {
                                    extString = extString + " " + catalogProduct.Color;
                                }
                                variant.Title = (catalogProduct.Description + " " + extString).Trim();
                                variant.Sku = catalogProduct.SkuExtended;
                                // The boolean text is lower-cased, so True becomes "true".
                                // Shipping is always flagged as required.
                                variant.Taxable = catalogProduct.IsTaxable.ToString()?.ToLower();
                                variant.RequiresShipping = "true";
                                variant.Price = catalogProduct.Price.ToString();
                                // The stock sent with the variant is this product's total count in
                                // GlobalPM's current inventory group.
                                var qty = EntityTools.GetTotalProductCountById(GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.GetQueryStrategy(), catalogProduct.Id,
                                    GlobalPM.Instance.InvGroupId,
                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                variant.InventoryQuantity =
                                    qty;
                                //not sure what to do with this
                                variant.OldInventoryQuantity = 0;
                                //set the barcode = skuext if weburpc = ""
                                variant.Barcode = String.IsNullOrWhiteSpace(catalogProduct.WebUPC) ? catalogProduct.SkuExtended :catalogProduct.WebUPC;
                                variant.CostPrice = catalogProduct.AverageCost.ToString();
                                variant.ListPrice = catalogProduct.Price.ToString();
                                variant.MSRP = catalogProduct.Msrp.ToString();

                                // For an existing product the variant is queued for a separate
                                // POST later. For a new product it is attached to the product, so
                                // CreateProduct sends all variants in one request.
                                if (!createApiProduct)
                                {
                                    variantListForAlreadyCreatedProduct.Add(variant);
                                }
                                else
                                {
                                    //else the variant to the product we just created
                                    if(tfsProduct.Variants==null)
                                    {
                                        tfsProduct.Variants = new List<Variant>();
                                    }
                                    tfsProduct.Variants.Add(variant);
                                }
                            }
                            else
                            {
                                result = result + Environment.NewLine + "Variant exists already SkuExtended:" +
                                         catalogProduct.SkuExtended;
                            }
                        }

                        // For a new product, a null Variants list means every row already had a
                        // store variant, so the group is skipped. For an existing product, this
                        // tests the Variants list that came back from the store.
                        if (tfsProduct.Variants==null)
                        {
                            //No variants to process
                            continue;
                        }
                        if (!createApiProduct)
                        {
                            // Finds or creates the local OctopusProduct for this Sku. A new one is
                            // linked to the existing store product's Id and gets the vendor stored
                            // earlier. Its Id is used by each OctopusVariant created below, before
                            // anything is saved.
                            var op = EntityTools.GetOctopusProductBySku(GlobalPM.Instance.PersistenceManager, xProd.Sku,
                                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            if (op == null || op.IsNullEntity)
                            {
                                op = OctopusProduct.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, xProd.Sku,
                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                op.WebName = xProd.Description;
                                op.WebDescription = string.Empty;
                                op.WebProductId = tfsProduct.Id;
                                op.Published = true;
                                long vendorId;
                                if (skuVendorIds.TryGetValue(item.Key, out vendorId))
                                {
                                    op.VendorId = vendorId;
                                }
                                eList.Add(op);
                            }

                            //hit the api now to create the variants

                            foreach (var variant in variantListForAlreadyCreatedProduct.ToList())
                            {
                                // Each queued variant is posted now. A returned Id of 0 means
                                // nothing was created, and that variant gets no local records.
                                var v = await TwentyFourSevenApiUtility.CreateVariantAsync(provider.MerchantId,
                                    provider.AccessId, tfsProduct.Id, variant, LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);

                                if (v.Id == 0)
                                {
                                    continue;
                                }
                                // A local OctopusVariant is created only when none exists for the
                                // returned Sku and a catalog product with that SkuExtended is
                                // found.
                                var opv = EntityTools.GetOctopusVariantBySkuExtedned(GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.GetQueryStrategy(), v.Sku);
                                if (opv == null || opv.IsNullEntity)
                                {
                                    var productEntity = EntityTools.GetProductBySkuExtended(
                                        GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), v.Sku,
                                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    if (productEntity != null && !productEntity.IsNullEntity)
                                    {
                                        var ov = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager,
                                            GlobalPM.Instance.CompanyCode, op.Id, tfsProduct.Id, productEntity.Id, v.Sku, LoggingService.Instance,
                                            GlobalPM.Instance.LoggingLevel);
                                        ov.Inactive = false;
                                        ov.WebVariantId = v.Id;
                                        eList.Add(ov);

                                        // For each inventory group flagged as web inventory, makes
                                        // sure the product has an InvStoreQty row, creating one
                                        // with zero quantities and the company's default min and
                                        // max. It then queues and processes that row's quantity
                                        // push right away, ahead of the batch save at the end.
                                        using (var invgs = new viewInvGroupDetailsService())
                                        {
                                            var qd = new RdbQuery(typeof(viewInvGroupDetails));
                                            qd.AddClause(viewInvGroupDetailsDataRow.CompanyCodeEntityColumn,
                                                EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                                            qd.AddClause(viewInvGroupDetailsDataRow.IsWebInventoryEntityColumn,
                                                EntityQueryOp.EQ, true);
                                            var invgroups = invgs.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                                LoggingService.Instance, qd,
                                                GlobalPM.Instance.GetQueryStrategy(),
                                                GlobalPM.Instance.LoggingLevel);
                                            foreach (var invg in invgroups.ToList())
                                            {
                                                var invsq = EntityTools.GetInvStoreQty(
                                                    GlobalPM.Instance.PersistenceManager,
                                                    GlobalPM.Instance.GetQueryStrategy(), productEntity.Id,
                                                    invg.InvGroupId);
                                                if (invsq == null || invsq.IsNullEntity)
                                                {
                                                    invsq = InvStoreQty.Create(GlobalPM.Instance.PersistenceManager,
                                                        provider.CompanyCode, invg.InvGroupId, productEntity.Id,
                                                        productEntity.SkuExtended, 0, 0, 0,
                                                        GlobalPM.Instance.CompanyInfo.DefaultCompanyMin,
                                                        GlobalPM.Instance.CompanyInfo.DefaultCompanyMax,
                                                        LoggingService.Instance,
                                                        GlobalPM.Instance.LoggingLevel);
                                                    eList.Add(invsq);
                                                }

                                                if (invsq != null && !invsq.IsNullEntity)
                                                {
                                                    WebQtyPushUtility.Instance.SetInvGroupId(invsq.InvGroupId);
                                                    WebQtyPushUtility.Instance.AddRequest(invsq.Id);
                                                    WebQtyPushUtility.Instance.ProcessAll(GlobalPM.Instance.PersistenceManager,
                                                        LoggingService.Instance,
                                                        GlobalPM.Instance.ExCoreInfo);
                                                }
                                            }
                                        }


                                    }
                                }

                            }
                        }
                        else
                        {
                            //Save new product to api
                            tfsProduct = await TwentyFourSevenApiUtility.CreateProduct(provider.MerchantId, provider.AccessId,
                                tfsProduct, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            result += $"{Environment.NewLine}Saving Result for Product Id={tfsProduct.Id}";

                            // A non-positive Id means the POST failed. The group then gets no
                            // images, no collection link and no local records.
                            if (tfsProduct.Id <= 0)
                            {
                                LoggingService.Instance.LogWarning(tfsProduct.Title + " Failed POST, skipping Variants", GlobalPM.Instance.LoggingLevel);
                                continue;

                            }
                            //Save it to Catalog w/ ID
                            productsFromApi.Add(tfsProduct);
                            // Adding the product to productsFromApi lets a later group with the
                            // same description find it by title instead of creating a duplicate.
                            // tfspList keeps it by Sku for the local-record pass after the loop.
                            tfspList.Add(xProd.Sku, tfsProduct);
                            //posting images on api +

                            var productImages = xProd.ProductImages?.Where(j => j.Inactive == false).ToList();

                            // il holds the S3 keys already handled, so duplicate images are
                            // skipped. positionInt counts images that were downloaded, starting at
                            // 1, and the loop stops once it passes 5, so at most five positions
                            // are used per product. An image that fails to download takes no
                            // position.
                            var il = new List<string>();
                            int positionInt = 1;
                            for (var i = 0; i < productImages.Count(); i++)
                            {
                                if (positionInt> 5)
                                {
                                    break;
                                }
                                var productImage = productImages[i];
                                //don't save dups
                                if (il.Contains(productImage.S3Key))
                                {
                                    continue;
                                }
                                if (productImage != null)
                                {
                                    il.Add(productImage.S3Key);

                                    // Without default S3 settings, no image is downloaded, but the
                                    // key is still recorded as handled.
                                    if (_awss3Settings != null)
                                    {
                                        var s3Image = new S3Image();
                                        s3Image.s3ImageKey = productImage.S3Key;
                                        s3Image.imagePublicUrl = productImage.ImageUrl;
                                        var imgPath = await DownloadImage(s3Image, _awss3Settings);
                                        if (!string.IsNullOrEmpty(imgPath))
                                        {
                                            var image = new TwentyFourSevenModels.Image();
                                            image.Position = $"{positionInt++}";
                                            // The file is sent inline as Base64 text, with its S3
                                            // key as the file name. An empty result from the read
                                            // skips the POST.
                                            var rs = GetBase64StringFromFile(imgPath);
                                            if (!string.IsNullOrWhiteSpace(rs))
                                            {
                                                image.Attachment = rs;
                                                image.FileName = s3Image.s3ImageKey;

                                                image = await TwentyFourSevenApiUtility.CreateImage(
                                                    TwentyFourSevenApiUtility.GetHttpClient(provider.MerchantId,
                                                        provider.AccessId), image, tfsProduct.Id,
                                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                            }
                                        }
                                    }
                                }
                            }


                            // Links the new product to a store collection named after the catalog
                            // department, creating the collection on first use with the
                            // lower-cased description as its handle. New collections are added to
                            // the local list, so later groups with the same department reuse them.
                            if (xProd.Department != null && !xProd.Department.IsNullEntity)
                            {
                                var collection = customCollection.FirstOrDefault(k => k.Title.Equals(xProd.Department.Description));

                                if (collection == null)
                                {
                                    var cc = new TwentyFourSevenModels.CustomCollection();
                                    cc.Title = xProd.Department.Description;
                                    cc.Handle = xProd.Department.Description.ToLower();
                                    collection = await TwentyFourSevenApiUtility.CreateCustomCollection(provider.MerchantId,
                                    provider.AccessId, cc, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    customCollection.Add(collection);
                                }




                                var collect = new TwentyFourSevenModels.Collect();
                                collect.Product_Id = tfsProduct.Id.ToString();
                                collect.Collection_Id = collection.Id.ToString();
                                await TwentyFourSevenApiUtility.CreateCollect(provider.MerchantId,
                                  provider.AccessId, collect, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }

                        }
                    }
                }
                // Second pass over the products created in this run. For each one it finds or
                // creates the OctopusProduct, marks each matching catalog product as a web item
                // and records an OctopusVariant with the store's variant Id. It runs after the
                // main loop, so it uses the Ids returned by CreateProduct.
                foreach (var item in tfspList.ToList())
                {
                    var key = item.Key;
                    var value = item.Value;

                    var op = EntityTools.GetOctopusProductBySku(GlobalPM.Instance.PersistenceManager, key,
                        GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    if (op == null || op.IsNullEntity)
                    {
                        op = OctopusProduct.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, key,
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        op.WebName = value.Title;
                        op.WebDescription = string.Empty;
                        op.WebProductId = value.Id;
                        op.Published = true;
                        long vendorId;
                        if (skuVendorIds.TryGetValue(item.Key, out vendorId))
                        {
                            op.VendorId = vendorId;
                        }
                        eList.Add(op);
                    }

                    // These are the variants returned by CreateProduct. Each is matched back to
                    // its catalog product through its Sku, which was set from SkuExtended.
                    foreach (var variant in value.Variants?.ToList())
                    {
                        var p = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.GetQueryStrategy(), variant.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (p != null && !p.IsNullEntity)
                        {
                            // The catalog product is added to eList so the IsWebItem change is
                            // saved in the final batch.
                            p.IsWebItem = true;
                            eList.Add(p);
                            var ov = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, op.Id, value.Id, p.Id, variant.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            ov.Inactive = false;
                            ov.WebVariantId = variant.Id;
                            eList.Add(ov);

                            // Same per-group InvStoreQty setup and immediate quantity push as in
                            // the existing-product branch, here for each variant of a newly
                            // created product.
                            using (var invgs = new viewInvGroupDetailsService())
                            {
                                var qd = new RdbQuery(typeof(viewInvGroupDetails));
                                qd.AddClause(viewInvGroupDetailsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                                qd.AddClause(viewInvGroupDetailsDataRow.IsWebInventoryEntityColumn, EntityQueryOp.EQ, true);

                                var invgroups = invgs.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qd,
                                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                foreach (var invg in invgroups.ToList())
                                {
                                    var invsq = EntityTools.GetInvStoreQty(GlobalPM.Instance.PersistenceManager,
                                        GlobalPM.Instance.GetQueryStrategy(), p.Id, invg.InvGroupId);
                                    if (invsq == null || invsq.IsNullEntity)
                                    {
                                        invsq = InvStoreQty.Create(GlobalPM.Instance.PersistenceManager, provider.CompanyCode,
                                            invg.InvGroupId, p.Id, p.SkuExtended, 0, 0, 0,
                                            GlobalPM.Instance.CompanyInfo.DefaultCompanyMin,
                                            GlobalPM.Instance.CompanyInfo.DefaultCompanyMax, LoggingService.Instance,
                                            GlobalPM.Instance.LoggingLevel);
                                        eList.Add(invsq);
                                    }

                                    if (invsq != null && !invsq.IsNullEntity)
                                    {
                                        WebQtyPushUtility.Instance.SetInvGroupId(invsq.InvGroupId);
                                        WebQtyPushUtility.Instance.AddRequest(invsq.Id);
                                        WebQtyPushUtility.Instance.ProcessAll(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                                            GlobalPM.Instance.ExCoreInfo);
                                    }
                                }
                            }


                        }
                    }

                }
            }



            //Save eList
            if (eList?.Count() > 0)
            {
                // Counts the catalog Product entities in the batch, for the log only. These come
                // only from the second pass over new products.
                var productCount = eList?.Count(i => i.GetType() == typeof(RT2_5.Models.Product));

                LoggingService.Instance.LogInfo($"{Environment.NewLine}Product Counts Total:{productCount}", GlobalPM.Instance.LoggingLevel);

                // Saves everything queued above in one call. The method returns true only when
                // SaveResult exists and reports SaveAll; any other outcome is logged and returns
                // false.
                var srw = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.SaveAll))
                {
                    result = result + Environment.NewLine + "All OctopusProducts Saves Successfully";
                    LoggingService.Instance.LogInfo(result, GlobalPM.Instance.LoggingLevel);
                    return true;
                }
                else
                {
                    result = result + Environment.NewLine + "OctopusProducts Save Failed";
                    LoggingService.Instance.LogInfo(result, GlobalPM.Instance.LoggingLevel);
                }

                return false;
            }
            else
            {
                // Nothing was queued, and the click handler reports this to the user as a failure
                // too.
                return false;
            }
        }

        /// <summary>
        /// Reads the whole file into one buffer and returns it as Base64 text. ReadWrite sharing
        /// lets the file open even if another handle still has it. Any exception, including a file
        /// too large for an int length, is logged and yields null.
        /// </summary>
        private string GetBase64StringFromFile(string downloadImage)
        {
            try
            {
                using (FileStream f = File.Open(downloadImage, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] rs = null;
                    int size = Convert.ToInt32(f.Length);
                    rs = new byte[size];
                    f.Read(rs, 0, size);
                    return Convert.ToBase64String(rs);
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo,false);
            }

            return null;
        }

        /// <summary>
        /// Makes sure the shared temp folder exists, then downloads the S3 object into it using the
        /// settings' bucket and keys. It returns what AWSImageTools gives back, which the caller
        /// treats as a local file path, with an empty value meaning no file.
        /// btnMarkAsWebItems_Click empties this folder after each run.
        /// </summary>
        private async Task<string> DownloadImage(S3Image s3Image, AWSS3 awss3)
        {
            
            var bucket = awss3.S3BucketName;

            var destination = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix",
                                           "HeadOffice2_5",
                                           "Temp");
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            // The S3 client uses S3ServiceUrl, else the US East 1 region, whatever the bucket.
            var result = await AWSImageTools.DownloadItem(s3Image, destination, AWSImageTools.NewClient(awss3.AccessKey, awss3.SecretAccessKey),bucket);

            return result;
        }

        /// <summary>
        /// Clears Selected on every loaded row, including rows hidden by the find panel, then
        /// refreshes the grid so the check boxes update.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            var count = _vm.Products.Count();

            for (var i = 0; i < count; i++)
                _vm.Products[i].Selected = false;

            gvProducts.RefreshData();
        }

        /// <summary>
        /// Ticks only the rows that pass the current find filter. Each visible index is turned into
        /// a row handle and then into an index into _vm.Products, the grid's data source, so the
        /// right item is set even when the view is sorted.
        /// </summary>
        private void btnSelectVisible_Click(object sender, EventArgs e)
        {
            int rowCount = gvProducts.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                int visibleRowHandle = gvProducts.GetVisibleRowHandle(i);
                int sourceRowHandle = gvProducts.GetDataSourceRowIndex(visibleRowHandle);

                _vm.Products[sourceRowHandle].Selected = true;
            }
        }

        /// <summary>
        /// Saves the grid layout under gvProducts.Name, so the constructor can load it back the
        /// next time the form opens.
        /// </summary>
        private void AddWebProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            EntityServices.Utilities.LayoutsManager.SaveEmployeeLayout(GlobalPM.Instance.PersistenceManager, gvProducts,
                                                                      gvProducts.Name, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
        }
    }
}
