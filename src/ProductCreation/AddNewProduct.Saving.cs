/*
 * Drives the saving side of a product-creation form and decides which of its property controls are
 * visible. CreateProductFromSelections copies the form's controls into a new Product, plus a
 * ProductVendor when a vendor is picked, and keeps them in _cachedBeforeSave without saving them.
 * SaveProducts later saves that cache through the shared GlobalPM.Instance. It then adds barcodes,
 * price-level formulas and S3-hosted image records for the saved products, and each of those steps
 * catches and logs its own errors. A successful save sets CantGoBack, after which BuildReview no
 * longer rebuilds the review entities. ConfigureUI separately shows or hides tagged controls
 * according to the chosen detail level.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using EntityServices.Services;
using System.Collections.ObjectModel;
using EntityServices.ViewModels;
using System.Windows;
using HeadOffice2_5.ViewModels;
using System.IO;
using System.Drawing.Imaging;
using RT_CoreUi.AWS;
using Amazon.S3;
using Amazon.S3.Model;
using RT2_5.Models;
using Amazon;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices.ComTypes;
using EntityServices;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows only the controls whose numeric Tag is at or below the level of the checked mode:
        /// 3 for advanced, 2 for basic and 1 for streamlined. Advanced wins when several modes are
        /// checked, and everything is hidden when none is. Only TablePanel and CheckEdit children
        /// are touched, so other control types keep their visibility. For example, in basic mode a
        /// panel tagged 2 is shown and one tagged 3 is hidden.
        /// </summary>
        private void ConfigureUI()
        {
            foreach (Control control in flowLayoutProperties.Controls)
            {
                // Convert.ToInt32 turns a null Tag into 0, so an untagged control passes every
                // threshold and is shown in any of the three modes. A Tag string that isn't a
                // number throws here.
                int numTag = Convert.ToInt32(control.Tag);

                // The test compares exact types, so a subclass of TablePanel matches neither
                // branch and is left alone.
                if (control.GetType() == typeof(DevExpress.Utils.Layout.TablePanel))
                {
                    var tablePanel = control as DevExpress.Utils.Layout.TablePanel;

                    if (chkAdvanced.Checked)
                    {
                        if (numTag <= 3)
                        {
                            tablePanel.Show();
                        }
                        else
                        {
                            tablePanel.Hide();
                        }
                    }
                    else if (chkBasic.Checked)
                    {
                        if (numTag <= 2)
                        {
                            tablePanel.Show();
                        }
                        else
                        {
                            tablePanel.Hide();
                        }
                    }
                        else if (chkStreamlined.Checked)
                        {
                            if (numTag <= 1)
                            {
                                tablePanel.Show();
                            }
                            else
                            {
                                tablePanel.Hide();
                            }
                        }
                        else
                        {
                            // No mode is checked, so the panel is hidden whatever its Tag.
                            tablePanel.Hide();
                        }
                    }
                    else if (control.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                    {
                        // Same thresholds as the panel branch above, applied to check boxes placed
                        // directly in the flow layout.
                        var cb = control as DevExpress.XtraEditors.CheckEdit;

                    if (chkAdvanced.Checked)
                    {
                        if (numTag <= 3)
                        {
                            cb.Show();
                        }
                        else
                            cb.Hide();
                    }
                    else if (chkBasic.Checked)
                    {
                        if (numTag <= 2)
                        {
                            cb.Show();
                        }
                        else
                            cb.Hide();
                    }
                        else if (chkStreamlined.Checked)
                        {
                            if (numTag <= 1)
                            {
                                cb.Show();
                            }
                            else
                                cb.Hide();
                        }
                        else
                            cb.Hide();
                    }

                }

                // Runs once after the loop, so the case-product panel follows the advanced box
                // even when the flow layout holds no controls.
                pnlControlCaseProduct.Visible = (chkAdvanced.Checked) ? true : false;
            }

            

        /// <summary>
        /// Both mode boxes re-run the full visibility pass, so the layout always reflects the
        /// current combination of checked modes.
        /// </summary>
        private void chkBasic_CheckedChanged(object sender, EventArgs e)
        {
            ConfigureUI();
        }

        private void chkAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            ConfigureUI();
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {

        }

        private void bgwSaveProducts_DoWork(object sender, DoWorkEventArgs e)
        {
        }


        /// <summary>
        /// Returns true only when the cached entities save with an Ok result. The barcode, formula
        /// and image steps that follow catch their own exceptions, so a failure in them still
        /// leaves the result true. Anything thrown before that point is logged and becomes false.
        /// </summary>
        private bool SaveProducts()
        {
            _vm.Log.Clear();

            try
            {
                // A null cache makes the lifted comparison false, as does an empty one, so nothing
                // is saved and the method falls through to false.
                if (_cachedBeforeSave?.Count() > 0)
                {
                    
                    //Save our inital entities.
                    SaveResultWrapper resultWrapper = GlobalPM.Instance.SaveEntitesSafely(_cachedBeforeSave,
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                    // A null wrapper or a null SaveResult also counts as a failed save here.
                    if (resultWrapper?.SaveResult?.Ok == true)
                    {
                        CantGoBack = true;  //we don't want users going back in wizard they already have a product
                                            //if they need changes after saving products, let them use actual forms.

                        List<Entity> resultSet = _cachedBeforeSave.Where(i => i.GetType() == typeof(Product)).ToList();
                        // Products are picked out of the saved cache because it can also hold a
                        // ProductVendor. The later steps read each product's Id and SkuExtended.
                        List<Product> products = new List<Product>();
                        for(int i = 0; i < resultSet.Count; i++)
                        {
                            if (resultSet[i] is Product)
                            {
                                products.Add(resultSet[i] as Product);
                            }
                        }

                        //build barcode records.
                        MethodResult<Entity> barcodeResult = BuildBarcodesForProducts(products);

                        //Price Group Formulas
                        if (chkPriceLevels.Checked && _vm.PriceLeveFormulas.Count() > 0)
                        {
                            // Formulas are created only when the price-level box is checked and at
                            // least one formula was entered. Every product then gets every
                            // formula.
                            CreatePriceLevelFormulas(products);
                        }

                        if(_vm.Images.Count() > 0)
                        {
                            // Blocks until the uploads and the ProductImage save have finished, so
                            // true is returned only after image handling has run.
                            CreateProductImages(products).GetAwaiter().GetResult();

                        }

                        return true;
                    }
                }


            }
            catch(Exception ex)
            {
                // Logged without rethrowing, so the caller sees only false.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }


            return false;
        }


        /// <summary>
        /// Picks the S3 settings for image uploads. The company's own AWSS3 record is used when it
        /// exists and is flagged UseTheseCredentials. Otherwise the AWSS3 rows marked as default
        /// are queried.
        /// </summary>
        private AWSS3 BuildS3Settings()
        {
            CompanyInfo info = GlobalPM.Instance.CompanyInfo;

            if (info.AWSS3 != null && info.AWSS3.UseTheseCredentials)
            {
                return info.AWSS3;
            }
            else
            {
                RdbQuery query = new RdbQuery(typeof(AWSS3));
                query.AddClause(AWSS3.IsDefaultEntityColumn, EntityQueryOp.EQ, true);

                var entList = GlobalPM.Instance.PersistenceManager.GetEntities<AWSS3>(query, GlobalPM.Instance.GetQueryStrategy());

                // With several default rows, the first one the query returns wins. When there are
                // none, null comes back.
                return (entList != null) ? entList.FirstOrDefault() : null;
            }
        }

        /// <summary>
        /// Uploads every image held by the view model to S3, then creates one ProductImage per
        /// product per uploaded image and saves them all with a single SaveChanges call. For
        /// example, two products and three uploaded images give six rows, and each image's S3 key
        /// and URL are shared by both products. Errors are logged rather than thrown, so the caller
        /// carries on either way.
        /// </summary>
        private async Task CreateProductImages(List<Product> products)
        {

            try
            {
                // The settings are fetched once and reused for every upload, though each upload
                // builds its own client from them.
                AWSS3 awsSettings = BuildS3Settings();

                //S3 key, url.
                Dictionary<string, string> urlsByS3Key = new Dictionary<string, string>();

                var vms = _vm.Images?.ToList();
                foreach (ProductImageViewModel pi in vms)
                {
                    if (pi.ProductImage == null)        //loaded from a file.
                    {
                        // A file that no longer exists at its path is skipped without a log entry.
                        if(File.Exists(pi.FilePath))
                        {
                            string key2 = string.Join("_", new object[] { _vm.Sku, DateTime.Now.ToFileTimeUtc(), Path.GetExtension(pi.FilePath) });
                            // File images put the company code in front of the view model's own
                            // S3Key. For example, company "C1" and key "abc.jpg" give
                            // "C1_abc.jpg".
                            string s3Key = string.Join("_", new object[] { GlobalPM.Instance.CompanyCode, pi.S3Key });

                            try
                            {

                                // The endpoint is S3ServiceUrl, else USEast1, whatever bucket the settings name.
                                string imageUrl = await AWSImageTools.UploadImageOnly(pi.FilePath, s3Key, AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
                                                               awsSettings.S3BucketName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                                // Dictionary.Add throws when the key is already present. That
                                // lands in the inner catch, so this image is logged and left out
                                // of the records even though its upload has already run.
                                urlsByS3Key.Add(s3Key, imageUrl);

                            }
                            catch (Exception ex)
                            {
                                // Per-image catch, so one failed upload doesn't stop the rest.
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                            }
                        }
                    }
                    else        //Loaded from the clipboard.
                    {
                        // Clipboard images have no file name, so the key is built from the SKU,
                        // the current UTC file time and ".png". For example, Sku "ABC" at file
                        // time 1000 gives "ABC_1000_.png".
                        string key2 = string.Join("_", new object[] { _vm.Sku, DateTime.Now.ToFileTimeUtc(), ".png" });
                        // Continuing the example, company "C1" makes the final key
                        // "C1_ABC_1000_.png".
                        string s3Key = string.Join("_", new object[] { GlobalPM.Instance.CompanyCode, key2 });

                        ///Using Async version of this so it doesn't lock up the UI thread.
                        string imageUrl = await AWSImageTools.UploadImage(pi.ProductImage, s3Key, AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
                                                    awsSettings.S3BucketName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        // This path has no inner catch, so a failed upload or a repeated key
                        // reaches the outer catch and ends the method before any ProductImage is
                        // created.
                        urlsByS3Key.Add(s3Key, imageUrl);
                    }

                }

                // Every product gets a row for every uploaded image, so one image is shared by all
                // products saved together.
                foreach (Product p in products)
                {
                    foreach (KeyValuePair<string, string> keypair in urlsByS3Key?.ToList())
                    {
                        // The rows are only created here; nothing is saved until the SaveChanges
                        // call after both loops.
                        ProductImage productImage = ProductImage.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        productImage.S3Key = keypair.Key;
                        productImage.ImageUrl = keypair.Value;
                        productImage.ProductId = p.Id;
                        productImage.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
                        productImage.Name = p.SkuExtended + " DisplayImage";
                    }

                }

                // One save covers every image row made above.
                SaveResult sr = GlobalPM.Instance.SaveChanges(3);
               
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }

        }



        /// <summary>
        /// Creates one PriceLevelFormula for each pairing of product and entered formula, copies
        /// the formula's settings onto it and points it at the product's Id, then saves them all at
        /// once. For example, three products with two formulas give six rows. Any exception is
        /// logged and the method returns normally, so the caller has no way to tell that it failed.
        /// </summary>
        private void CreatePriceLevelFormulas(List<Product> products)
        {

            GlobalPM instance = GlobalPM.Instance;

            try
            {

                for (int i = 0; i < products.Count(); i++)
                {
                    foreach (PriceLevelFormulaViewModel vm in _vm.PriceLeveFormulas?.ToList())
                    {
                        long prodId = products[i].Id;

                        PriceLevelFormula plf = PriceLevelFormula.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                        // The enum choices are stored as their integer values.
                        plf.PriceLevel = (int)vm.PriceLevelEnum;
                        plf.BaseFieldEnum = (int)vm.BaseField;
                        plf.OperatorEnum = (int)vm.Operator;
                        plf.PercentModifier = vm.Percent / 100;
                        plf.Round = vm.Round;
                        plf.RoundToNearest = vm.RoundTo;
                        plf.ProductId = prodId;
                    }
                }

                //save things.
                instance.SaveChanges(3);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, instance.ExCoreInfo, false);
            }

        }

        /// <summary>
        /// Builds two barcodes for each saved product: "P-" plus its Id (Id 42 gives "P-42"), and
        /// its extended SKU, or an empty string if that is null. The checkpoint is rolled back when
        /// the save fails or an exception occurs.
        /// </summary>
        private RT2_5.Models.Unmapped.MethodResult<Entity> BuildBarcodesForProducts(List<Product> products)
        {
            // ContinueOn starts as true and ResultList starts empty. That is exactly what callers
            // get back when no products are passed and nothing is saved.
            MethodResult<Entity> result = new MethodResult<Entity> { ResultList = new List<Entity>(), ContinueOn = true };

            try
            {
                // The checkpoint is opened before any barcode is created, so a rollback discards
                // every barcode made in this call.
                GlobalPM.Instance.BeginCheckpoint();
                EntityList<Entity> barcodeList = new EntityList<Entity>();

                // A null list makes the foreach throw, and the catch turns that into ContinueOn
                // false plus a rollback.
                foreach (Product p in products?.ToList())
                {
                    // For example, Id 7 with a null SkuExtended yields the barcodes "P-7" and "".
                    ProductBarcode barcodeA = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, p.Id, string.Format("P-{0}", p.Id), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    ProductBarcode barcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, p.Id, p.SkuExtended ?? "", LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                    barcodeList.Add(barcodeA);
                    barcodeList.Add(barcode);
                }

                // The save is skipped entirely when the product list was empty.
                if (barcodeList.Count() > 0)
                {
                    SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(barcodeList, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                    // A failed save rolls the checkpoint back, so its unsaved barcodes leave the
                    // cache. ResultList is filled whatever SaveResult the wrapper reports.
                    if (wrapper?.SaveResult?.Ok != true) GlobalPM.Instance.RollbackCheckpoint();
                    result.ResultList.AddRange(barcodeList);
                    return result;
                }
                
            }
            catch (Exception ex)
            {
                // Failure is reported through the result rather than rethrown. ContinueOn becomes
                // false, the exception is kept, the message is appended to Log and the list is
                // emptied before the checkpoint is rolled back.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                result.ContinueOn = false;
                result.Exception = ex;
                result.Log += Environment.NewLine + "Exception in BuildBarcodesForProducts:" + ex.Message;
                result.ResultList.Clear();
                GlobalPM.Instance.RollbackCheckpoint();
            }

            return result;
        }

        /// <summary>
        /// Copies the form's current control values into a new Product and, when a vendor is
        /// chosen, a linked ProductVendor. Both are stored in _cachedBeforeSave for SaveProducts to
        /// persist later. The product is also added to _vm.NewProductVMs, which BuildReview binds
        /// to bsNewProducts. On any exception it returns false, and _cachedBeforeSave then keeps
        /// whatever it held before.
        /// </summary>
        private bool CreateProductFromSelections(GlobalPM instance, string sku, string skuExt)
        {
            try
            {
                EntityList<Entity> results = new EntityList<Entity>();

                // Convert.ToInt32 rounds the decimal spin value to the nearest integer, with ties
                // going to even, so 18.5 becomes 18.
                Product product = Product.Create(instance.PersistenceManager, txtDescription.Text, sku, skuExt,
                    instance.CompanyCode, instance.Employee.EmployeeId,
                    chkIsAgeRestricted.Checked, Convert.ToInt32(spinMinAgeRequirement.Value));

                //start tranferring control values to object #sorryNotSorryOOP
                product.AllowPriceLevels = chkPriceLevels.Checked;
                product.AverageCost = spinBaseCost.Value;
                product.Description2 = txtDescription2.Text;
                product.Description3 = txtDescription3.Text;
                product.Description4 = txtDescription4.Text;
                product.EnableSN = chkEnableSN.Checked;
                product.EnforceSN = chkEnforceSn.Checked;
                product.InitialPrice = spinPrice.Value;
                product.Price = spinPrice.Value;
                product.SoldAs = txtSoldAs.Text;
                product.SpiffAmount = spinSpiff.Value;
                product.SupplementalTaxRequired = chkUseSupplementalTax.Checked;
                product.UDF1 = txtUDF1.Text;
                product.UDF2 = txtUDF2.Text;
                product.UDF3 = txtUDF3.Text;
                product.UDF4 = txtUDF4.Text;
                product.UDF5 = txtUDF5.Text;
                product.UDF6 = txtUDF6.Text;
                product.UDF7 = txtUDF7.Text;
                product.UDF8 = txtUDF8.Text;
                product.PrimaryVendorItemNum = txtVendorItemNum.Text;
                product.Size1 = txtSize1.Text;
                product.Size2 = txtSize2.Text;
                product.Color = txtSimpleColor.Text;

                product.IsCaseProduct = chkIsCaseProduct.Checked;
                product.IsStyleItem = chkStyleItem.Checked;
                product.IsTaxable = chkTaxable.Checked;                  
                product.IsTobacco = chkTobacco.Checked;                  
                product.IsFood = chkFood.Checked;                        
                product.IsUOM = chkIsUOM.Checked;                        
                product.IsVariablePrice = chkIsVariablePrice.Checked;
                product.IsWebItem = chkIsWebItem.Checked;
                product.ItemDimensions = txtDimesions.Text;
                // Convert.ToInt32 turns a null EditValue into 0, so an empty min or max box is
                // stored as 0.
                product.DefaultMax = Convert.ToInt32(spinMax.EditValue);
                product.DefaultMin = Convert.ToInt32(spinMin.EditValue);
                // Four flags here are stored in negative form, so each checkbox is inverted. For
                // example, a checked track-inventory box gives IsNonInventory false.
                product.IsNonInventory = !chkTrackInventory.Checked;   //'inverse checkbox names.   
                product.MfgPartNum = txtMfgPartNum.Text;
                product.UseAltTaxRate = chkAlternateTaxRate.Checked;
                product.UserVisible = true;
                product.Msrp = spinMSRP.Value;
                product.NonCommission = !chkCommission.Checked;          //'inverse checkbox names.   
                product.Nondiscount = !chkDiscountable.Checked;        //'inverse checkbox names.   
                product.NonReturnable = !chkReturnable.Checked;          //'inverse checkbox names.   
                product.Price = spinPrice.Value;
                product.WeightUnit = txtWeightUnit.Text;
                product.WholesalePrice = spinWholeSalePrice.Value;

                // The minimum and maximum prices are copied only for variable-price items.
                // Otherwise they keep the values Product.Create gave them.
                if(product.IsVariablePrice)
                {
                    product.VariableMinPrice = spinVarMinPrice.Value;
                    product.VariableMaxPrice = spinVarMaxPrice.Value;
                }

                // Each lookup is applied only when its value parses as a long. An empty or
                // non-numeric lookup leaves that property as Product.Create set it.
                if (long.TryParse(lookupBrand.EditValue?.ToString(), out long brandId))
                {
                    product.BrandId = brandId;
                }

                if (long.TryParse(lookupCategory.EditValue?.ToString(), out long categoryId))
                {
                    product.CategoryCode = categoryId;
                }

                if (long.TryParse(lookupDepartments.EditValue?.ToString(), out long departmentId))
                {
                    product.DepartmentCode = departmentId;
                }

                if (long.TryParse(lookupSubCategory.EditValue?.ToString(), out long subCategoryId))
                {
                    product.SubCategoryCode = subCategoryId;
                }

                if (long.TryParse(lookupProductStatus.EditValue?.ToString(), out long productStatusId))
                {
                    product.ProductStatusId = productStatusId;
                }

                if (long.TryParse(lookupProductType.EditValue?.ToString(), out long productTypeId))
                {
                    product.ProductType = productTypeId;
                }

                results.Add(product);
                // The product joins the review list before the vendor step runs. An exception
                // there therefore leaves it in _vm.NewProductVMs, even though the method returns
                // false and the cache isn't updated.
                _vm.NewProductVMs.Add(new ProductViewModel(product));

                //Building the Product Vendor to add as a separate to ensure ID's generate correctly.
                if (long.TryParse(lookupVendor.EditValue?.ToString() ?? string.Empty, out long vendorId))
                {
                    product.PrimaryVendorId = vendorId;

                    // An empty case label falls back to "Case".
                    string label = (string.IsNullOrEmpty(txtCaseLabel.Text)) ? "Case" : txtCaseLabel.Text;

                    ProductVendor vendorProd = CreateProductVendor(instance, vendorId, product.Id, product.SkuExtended, product.PrimaryVendorItemNum, chkByCaseOnly.Checked, spinBaseCost.Value, spinCasePrice.Value, label);
                    // A null or null-entity vendor is left out of the cache, and the product is
                    // then cached on its own.
                    if (vendorProd != null && !vendorProd.IsNullEntity)
                        results.Add(vendorProd);
                }

                // The cache is replaced rather than appended to, so it holds only the latest
                // product and its vendor.
                _cachedBeforeSave = results;

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Thin wrapper over ProductBarcode.Create that supplies the shared instance's persistence
        /// manager and company code.
        /// </summary>
        private ProductBarcode CreateProductBarcode(GlobalPM instance, long productId, string barcode)
        {
            return ProductBarcode.Create(instance.PersistenceManager, instance.CompanyCode, productId, barcode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
        }

        private void rgSkuExt_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnBuildReview_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the review page from scratch, unless the products have already been saved.
        /// </summary>
        private void BuildReview()
        {
            if (CantGoBack) return;     //we don't want users going back and updating a saved product.

            try
            {

                //clear our list.
                _vm.NewProductVMs = new ObservableCollection<ProductViewModel>();
                // The collection is replaced rather than cleared, so the binding source must be
                // pointed at the new instance. Otherwise the grid would keep showing the old one.
                bsNewProducts.DataSource = _vm.NewProductVMs;

                //building our entities for review page - save happens on finish.
                BuildProductEntities();
                gvReviewProducts.RefreshData();
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void lookupDepartments_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Delete clears the department and Plus opens the create dialog. Any other button does
            // nothing.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lookupDepartments.EditValue = null;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus
)
            {
                LaunchAddOrUpdateDepartment();
            }

        }

        /// <summary>
        /// When the dialog returns OK, the new department is appended to _vm.Departments and
        /// selected by its code. A cancelled dialog changes nothing. Errors are logged and also
        /// shown to the user in a message box.
        /// </summary>
        private void LaunchAddOrUpdateDepartment()
        {
            try
            {
                // The using block disposes the dialog once it has closed.
                using (CreateDepartment frm = new CreateDepartment())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Department department = frm.ResultingDepartment;
                        DepartmentViewModel departmentVm = new DepartmentViewModel(department);
                        _vm.Departments.Add(departmentVm);
                        lookupDepartments.EditValue = departmentVm.DepartmentCode;
                    }
                }
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }



    }
}
