/*
 * Compares products fetched from a web store API with local OctopusProduct records and creates the
 * local records that are missing. The constructor resolves the web store provider and starts a
 * background worker. Its DoWork fills _tfsProducts from the API and _octopusProducts from the
 * database, and RunWorkerCompleted then binds both lists to the two grids. The button handler
 * refuses to run while the worker is busy. It then walks every web product, matches it to a local
 * Product by title, builds new OctopusProduct and OctopusVariant entities or fills in missing web
 * variant ids, and saves them all in one call.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.Services;
using EntityServices.TwentyFourSevenModels;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Models = RT2_5.Models;
using Product = EntityServices.TwentyFourSevenModels.Product;

namespace HeadOffice2_5.Technician.TestForms
{
    public partial class FixUpOctopusProductAndVariants : XtraForm
    {
        #region vars
        /// <summary>
        /// Web store products with their Variants; DoWork fills this on the worker thread, and the
        /// button handler reads it only after the worker has finished.
        /// </summary>
        List<Product> _tfsProducts;
        /// <summary>
        /// Wrappers of every OctopusProduct row in the database; the button handler matches web
        /// products against their WebProductId.
        /// </summary>
        List<OctopusProductViewModel> _octopusProducts;
        /// <summary>
        /// Provider whose MerchantId and AccessId are passed to the product download; DoWork skips
        /// the download when it is null, a null entity or not Selected.
        /// </summary>
        WebStoreProvider _provider;
        #endregion
    
        #region constructors
        public FixUpOctopusProductAndVariants()
        {
            InitializeComponent();
            // Both lists are created before RunWorkerAsync below, since DoWork appends to them
            // rather than replacing them.
            _tfsProducts = new List<Product>();
            _octopusProducts = new List<OctopusProductViewModel>();
            _provider = EntityTools.GetWebProvider(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), "24SevenCommerce", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // Loading starts as soon as the form is built. Until it completes, the button
            // reports that data is still loading.
            bgwLoadData.RunWorkerAsync();
        }
        #endregion

        #region event handler
        private void btnCreateMissing_Click(object sender, EventArgs e)
        {
            // Both lists are incomplete while DoWork runs, so acting on them now could create
            // entities for only part of the data.
            if (bgwLoadData.IsBusy)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Data is still loading");
                return;
            }
            // Every new or changed entity goes into this one list so that a single save covers all
            // of them.
            EntityList<Entity> missingEntities = new EntityList<Entity>();
            foreach (Product tfsProduct in _tfsProducts.ToList())
            {
                // An existing local record is found by its WebProductId equalling the web product
                // Id; null means none exists yet and one is created below.
                OctopusProductViewModel octopusProduct = _octopusProducts.FirstOrDefault(i => i.WebProductId.Equals(tfsProduct.Id));
                // The local Product is matched by description against the web title and only the
                // first hit is used. Web products with no match are skipped entirely, variants
                // included, and two web products with the same title resolve to the same local
                // Product.
                EntityList<Models.Product> prodsByDescription = EntityTools.GetProductsByDescription(GlobalPM.Instance.PersistenceManager, tfsProduct.Title, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                Models.Product product = prodsByDescription?.FirstOrDefault();
                if (product == null)
                {
                    continue;
                }
                if (octopusProduct == null)
                {
                    // The new record takes the local Product's Sku and Description but the web
                    // product's Id, so the WebProductId match above finds it on a later run.
                    OctopusProduct op = OctopusProduct.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, product.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    op.Published = true;
                    op.WebName = product.Description;
                    op.WebProductId = tfsProduct.Id;
                    op.Inactive = false;
                    // The vendor is optional: a null or null-entity result leaves VendorId at
                    // whatever Create set.
                    Models.Vendor vendor = EntityTools.GetPrimaryVendorByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), product.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (vendor != null && !vendor.IsNullEntity)
                    {
                        op.VendorId = vendor.VendorId;
                    }
                    missingEntities.Add(op);
                    // Variants are linked to the Id and WebProductId of the entity just created,
                    // before it has been saved.
                    foreach (Variant variant in tfsProduct.Variants?.ToList() ?? new List<Variant>())
                    {
                        // A variant already found by its Sku as an extended SKU is not recreated.
                        // A new variant needs a local Product with that extended SKU and is
                        // skipped otherwise.
                        OctopusVariant octopusVariant = EntityTools.GetOctopusVariantBySkuExtedned(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), variant.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (octopusVariant == null)
                        {
                            Models.Product variantProduct = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, variant.Sku);
                            if (variantProduct == null || variantProduct.IsNullEntity)
                            {
                                continue;
                            }
                            OctopusVariant ovar = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, op.Id, op.WebProductId, variantProduct.Id, variant.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            ovar.Inactive = false;
                            ovar.WebVariantId = variant.Id;
                            missingEntities.Add(ovar);
                        }
                        else
                        {
                            // Zero is treated as not yet linked; a non-zero WebVariantId is left
                            // as it is, even if it differs from the web variant Id.
                            if (octopusVariant.WebVariantId == 0)
                            {
                                octopusVariant.WebVariantId = variant.Id;
                                missingEntities.Add(octopusVariant);
                            }
                        }
                    }

                }
                else
                {
                    // Same variant handling as above, but linked to the existing record's Id and
                    // WebProductId.
                    foreach (Variant variant in tfsProduct.Variants?.ToList() ?? new List<Variant>())
                    {
                        OctopusVariant octopusVariant = EntityTools.GetOctopusVariantBySkuExtedned(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), variant.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (octopusVariant == null)
                        {
                            Models.Product variantProduct = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, variant.Sku);
                            if (variantProduct == null || variantProduct.IsNullEntity)
                            {
                                continue;
                            }
                            OctopusVariant ovar = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, octopusProduct.Id, octopusProduct.WebProductId, variantProduct.Id, variant.Sku, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            ovar.Inactive = false;
                            ovar.WebVariantId = variant.Id;
                            missingEntities.Add(ovar);
                        }
                        else
                        {
                            if (octopusVariant.WebVariantId == 0)
                            {
                                octopusVariant.WebVariantId = variant.Id;
                                missingEntities.Add(octopusVariant);
                            }
                        }
                    }
                }

            }
            // Example: take three web products, one with no title match, one already recorded with
            // all variants linked, and one new with two variants whose SKUs both exist locally.
            // That gives one OctopusProduct and two OctopusVariants to save here.
            if (missingEntities != null && missingEntities.Any())
            {
                SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(missingEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Only a SaveOperation of Save counts as success; setting DialogResult closes the
                // form when it was shown as a dialog.
                if (saveResult.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Octopus Products and Variants Created");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Octopus Products were not created");
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Items To Add");
            }

        }
        /// <summary>
        /// Runs on the worker thread. The async API call is blocked on here because the list must
        /// be filled before DoWork returns. A failed download is logged and the local records still
        /// load.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_provider != null && !_provider.IsNullEntity)
            {
                if (_provider.Selected)
                {
                    try
                    {
                        List<Product> products = TwentyFourSevenApiUtility.GetAllProducts(_provider.MerchantId, _provider.AccessId).GetAwaiter().GetResult();
                        if (products == null)
                        {
                            return;
                        }
                        _tfsProducts.AddRange(products);
                    }
                    catch (Exception ex)
                    {

                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, methodName: nameof(bgwLoadData_DoWork), filePath: "C:\\SVN 2_5\\TELVITRA-ALPHA\\HeadOffice2_5\\Technician\\TestForms\\FixUpOctopusProductAndVariants.cs", lineNumber: 178);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Provider is not selected");
                }
            }
            // Every OctopusProduct row is loaded with no filter and wrapped in a view model for
            // the right-hand grid.
            using (OctopusProductsService ops = new OctopusProductsService())
            {
                RdbQuery query = new RdbQuery(typeof(Models.OctopusProduct));
                EntityList<Models.OctopusProduct> opList = ops.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (Models.OctopusProduct item in opList?.ToList())
                {
                    _octopusProducts.Add(new OctopusProductViewModel(item));
                }

            }

        }
        /// <summary>
        /// Runs after DoWork ends, so the grids are bound only to fully loaded lists; RefreshData
        /// makes the views show the rows just assigned.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsTFSProducts.DataSource = _tfsProducts;
            bsOctopusProducts.DataSource = _octopusProducts;
            this.gvTFSProducts.RefreshData();
            this.gvOctopusProducts.RefreshData();
        }
        #endregion

    }
}
