/*
 * Part of the AddNewProduct form that loads lookup data, handles SKU, colour-template and image
 * input, and turns the selected size and colour combinations into new Product entities.
 * bgwGetData_DoWork runs LoadCoreDataObjects on a worker thread to fill the view model's lookup
 * collections, and bgwGetData_RunWorkerCompleted then binds them to the form and picks default
 * lookups. GenerateProductsFromStyle reads the form controls and the combinations in _vm, may
 * replace the SKU through GetSku and renumber the SkuExt values through ReassignSKUExt, and builds
 * one Product per selected row. Each product, and its primary ProductVendor from
 * CreateProductVendor, goes into _cachedBeforeSave, and a ProductViewModel for each product goes
 * into _vm.NewProductVMs.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using EntityServices.Services;
using RT2_5.Models;
using EntityServices.Utilities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using IdeaBlade.Persistence;
using HeadOffice2_5.ViewModels;
using System.Drawing;
using System.ComponentModel;
using EntityServices.ViewModels;
using EntityServices.DTO;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : XtraForm
    {
        #region Methods
        /// <summary>
        /// Builds one Product per selected combination inside a checkpoint, and adds a primary ProductVendor
        /// for each when a vendor is chosen. It returns false after showing a message, and true
        /// once every selected combination has been created.
        /// </summary>
        private bool GenerateProductsFromStyle()
        {
            // All entities below are made through this shared instance's PersistenceManager, so
            // the checkpoint opened next covers them. A validation failure on the SkuExt fields
            // and any exception roll it back, but this method does not end the checkpoint when it
            // returns true.
            GlobalPM instance = GlobalPM.Instance;
            instance.BeginCheckpoint();

            try
            {
                // A local copy is used because the auto-assign branch below may replace the SKU
                // before any product is built.
                string sku = _vm.Sku;
                if (string.IsNullOrWhiteSpace(sku))
                {
                    XtraMessageBox.Show("Sku cannot be empty! Check settings on the first page.");
                    return false;
                }

                // if auto generate sku is selected, generate a new sku from the server in case the sku that was last generated is taken.
                if (_vm.AutoAssignSku)
                {
                    // Passing true asks the server for the next free SKU with increment. If it
                    // still matches the SKU shown to the user, for example both are 1005, that SKU
                    // is kept. Otherwise the else branch asks the server once more, stores that
                    // answer in _vm and tells the user.
                    string newSku = GetSku(true);
                    if (_vm.Sku == newSku)
                    {
                        sku = _vm.Sku;
                    }
                    else
                    {
                        sku = GetSku(true);
                        _vm.Sku = sku;
                        XtraMessageBox.Show($"The Genereated SKU has since been claimed by another workstation, the new SKU is: {_vm.Sku}");

                        // A new SKU makes the generated extensions out of date, so they are
                        // rebuilt from it, but only when the first SkuExt option is selected.
                        if (rgSkuExt.SelectedIndex == 0)
                        {
                            ReassignSKUExt(sku);
                        }
                    }
                }
                else if (string.IsNullOrEmpty(sku))
                {
                    XtraMessageBox.Show("Sku cannot be empty! Check settings on the first page.");
                    return false;
                }

                if (rgSkuExt.SelectedIndex == 0)
                {
                    // Counts the selected combinations that still have an empty SkuExt. For
                    // example, three selected rows with one blank value give 1, which rejects the
                    // whole batch before any product is created.
                    int skuExtCounter = _vm.NestedSize1Size2ColorCombinations.Count(i => i.Selected && string.IsNullOrEmpty(i.SkuExt));
                    if (skuExtCounter > 0)
                    {
                        XtraMessageBox.Show("All SkuExt fields must be populated ");
                        instance.RollbackCheckpoint();
                        return false;
                    }
                }



                EntityList<Entity> productVendors = new EntityList<Entity>();
                // Only the selected combinations get a product, as the SkuExt check above and
                // ReassignSKUExt consider only those.
                foreach (var item in _vm.NestedSize1Size2ColorCombinations?.Where(i => i.Selected).ToList())
                {
                    // Product.Create receives the core fields. The age limit comes from a decimal
                    // spin value, and Convert.ToInt32 rounds it to the nearest integer with ties
                    // to even, so 20.5 becomes 20.
                    Product newProduct = Product.Create(instance.PersistenceManager, txtDescription.Text, sku, item.SkuExt, instance.CompanyCode, instance.Employee.EmployeeId, chkIsAgeRestricted.Checked, Convert.ToInt32(spinMinAgeRequirement.Value));
                    newProduct.AllowPriceLevels = chkPriceLevels.Checked;
                    newProduct.AverageCost = spinBaseCost.Value;
                    newProduct.Description2 = txtDescription2.Text;
                    newProduct.Description3 = txtDescription3.Text;
                    newProduct.Description4 = txtDescription4.Text;
                    newProduct.EnableSN = chkEnableSN.Checked;
                    newProduct.EnforceSN = chkEnforceSn.Checked;
                    // The price, MSRP, size, colour, SkuExt, part number and vendor item number
                    // come from the combination row. Every other field is shared by all products
                    // in the batch and is read from the form controls.
                    newProduct.InitialPrice = item.Price;
                    newProduct.Price = item.Price;
                    newProduct.SoldAs = txtSoldAs.Text;
                    newProduct.SpiffAmount = spinSpiff.Value;
                    newProduct.SupplementalTaxRequired = chkUseSupplementalTax.Checked;
                    newProduct.UDF1 = txtUDF1.Text;
                    newProduct.UDF2 = txtUDF2.Text;
                    newProduct.UDF3 = txtUDF3.Text;
                    newProduct.UDF4 = txtUDF4.Text;
                    newProduct.UDF5 = txtUDF5.Text;
                    newProduct.UDF6 = txtUDF6.Text;
                    newProduct.UDF7 = txtUDF7.Text;
                    newProduct.UDF8 = txtUDF8.Text;
                    newProduct.PrimaryVendorItemNum = item.VendorStyleGroup;
                    newProduct.Size1 = item.Size1;
                    newProduct.Size2 = item.Size2;
                    newProduct.Color = item.Color;
                    newProduct.IsCaseProduct = chkIsCaseProduct.Checked;
                    newProduct.IsStyleItem = chkStyleItem.Checked;
                    newProduct.IsTaxable = chkTaxable.Checked;
                    newProduct.IsTobacco = chkTobacco.Checked;
                    newProduct.IsFood = chkFood.Checked;
                    newProduct.IsUOM = chkIsUOM.Checked;
                    newProduct.IsVariablePrice = chkIsVariablePrice.Checked;
                    newProduct.IsWebItem = chkIsWebItem.Checked;
                    newProduct.ItemDimensions = txtDimesions.Text;
                    // EditValue is an object, and Convert.ToInt32 turns a null value into 0, so an
                    // empty spin editor gives a minimum or maximum of 0.
                    newProduct.DefaultMax = Convert.ToInt32(spinMax.EditValue);
                    newProduct.DefaultMin = Convert.ToInt32(spinMin.EditValue);
                    // The form asks positive questions, such as whether inventory is tracked,
                    // while the entity stores negative flags, so each checkbox is inverted here
                    // and on the three flags below.
                    newProduct.IsNonInventory = !chkTrackInventory.Checked;
                    newProduct.MfgPartNum = item.MFGPartNum;
                    newProduct.PrimaryVendorItemNum = item.VendorStyleGroup;
                    newProduct.UseAltTaxRate = chkAlternateTaxRate.Checked;
                    newProduct.UserVisible = true;
                    newProduct.Msrp = item.MSRP;
                    newProduct.NonCommission = !chkCommission.Checked;
                    newProduct.Nondiscount = !chkDiscountable.Checked;
                    newProduct.NonReturnable = !chkReturnable.Checked;
                    newProduct.Price = item.Price;
                    newProduct.WeightUnit = txtWeightUnit.Text;
                    newProduct.MinAdvertisedPrice = spinMinAdvertisedPrice.Value;

                    newProduct.WholesalePrice = spinWholeSalePrice.Value;

                    newProduct.UserVisible = true;

                    // The variable price bounds are copied only for variable-price products.
                    // Otherwise they keep whatever value Product.Create gave them.
                    if (newProduct.IsVariablePrice)
                    {
                        newProduct.VariableMinPrice = spinVarMinPrice.Value;
                        newProduct.VariableMaxPrice = spinVarMaxPrice.Value;
                    }


                    // Each lookup is applied only when its EditValue parses as a long. A null or
                    // non-numeric selection leaves the matching property as Product.Create set it.
                    if (long.TryParse(lookupBrand.EditValue?.ToString(), out long brandId))
                    {
                        newProduct.BrandId = brandId;
                    }

                    if (long.TryParse(lookupCategory.EditValue?.ToString(), out long categoryCode))
                    {
                        newProduct.CategoryCode = categoryCode;
                    }

                    if (long.TryParse(lookupDepartments.EditValue?.ToString(), out long deptCode))
                    {
                        newProduct.DepartmentCode = deptCode;
                    }

                    if (long.TryParse(lookupSubCategory.EditValue?.ToString(), out long subCatgCode))
                    {
                        newProduct.SubCategoryCode = subCatgCode;
                    }

                    if (long.TryParse(lookupProductStatus.EditValue?.ToString(), out long productStatusId))
                    {
                        newProduct.ProductStatusId = productStatusId;
                    }

                    if (long.TryParse(lookupProductType.EditValue?.ToString(), out long productType))
                    {
                        newProduct.ProductType = productType;
                    }

                    productVendors.Add(newProduct);
                    // _cachedBeforeSave keeps the new entities outside the persistence manager's
                    // own lists. The view model added next gives the review step a row for the
                    // product.
                    _cachedBeforeSave.Add(newProduct);
                    _vm.NewProductVMs.Add(new ProductViewModel(newProduct));

                    // The vendor part runs only when a vendor is selected. It sets the product's
                    // primary vendor and then creates the matching ProductVendor record.
                    if (long.TryParse(lookupVendor.EditValue?.ToString(), out long vendorId))
                    {
                        newProduct.PrimaryVendorId = vendorId;

                        // The pallet unit falls back to the word "Case" when the case label box is
                        // empty.
                        var palletUnit = string.IsNullOrEmpty(txtCaseLabel.Text) ? "Case" : txtCaseLabel.Text;
                        ProductVendor productVendor = CreateProductVendor(instance, vendorId, newProduct.Id, newProduct.SkuExtended, newProduct.PrimaryVendorItemNum, chkByCaseOnly.Checked, spinBaseCost.Value, spinCasePrice.Value, palletUnit);
                        // CreateProductVendor returns null after logging an exception, so a failed
                        // vendor leaves the product in place without a vendor record, and the
                        // batch continues.
                        if (productVendor != null && !productVendor.IsNullEntity)
                        {
                            productVendors.Add(productVendor);
                            _cachedBeforeSave.Add(productVendor);
                        }
                    }

                    // The grid is refreshed and the message loop is pumped for each product so the
                    // form keeps repainting during a large batch. DoEvents can also let other
                    // queued UI events run in the middle of the loop.
                    gvReviewProducts.RefreshData();
                    Application.DoEvents();
                }

                return true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                instance.RollbackCheckpoint();
                XtraMessageBox.Show("There was an Exception thrown while creating the Products:\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Every caller in this form passes true, which asks for the next available SKU with
        /// increment. The retry logic lives in EntityTools, and the call uses the shared company
        /// code and query strategy.
        /// </summary>
        private string GetSku(bool increment) => EntityTools.GetNextAvailableSkuWithRetry(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), increment, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

        /// <summary>
        /// Builds a ProductVendor marked as primary and returns it. On any exception it logs the
        /// error and returns null instead of throwing, so the caller must check the result.
        /// </summary>
        private ProductVendor CreateProductVendor(GlobalPM instance, long vendorId, long productId, string skuExtended, string vendorItemNum, bool byCaseOnly, decimal cost, decimal casePrice, string palletUnit)
        {
            try
            {
                // The vendor item number becomes the style group and the vendor UPC as well as the
                // item number. The case-only checkbox becomes ByPalletOnly, and the case price
                // becomes PalletPrice.
                ProductVendor vendor = ProductVendor.Create(instance.PersistenceManager, instance.CompanyCode, productId, vendorId, vendorItemNum, LoggingService.Instance, instance.ExCoreInfo.LoggingLevel);
                vendor.ByPalletOnly = byCaseOnly;
                vendor.CompanyCode = instance.CompanyCode;
                vendor.Cost = cost;
                vendor.IsPrimaryVendor = true;
                vendor.PalletPrice = casePrice;
                vendor.PalletUnit = palletUnit;
                vendor.VendorId = vendorId;
                vendor.VendorStyleGroup = vendorItemNum;
                vendor.VendorUPC = vendorItemNum;

                return vendor;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Gives the selected combinations new SkuExt values in list order, using the SKU, a dash
        /// and a 1-based counter padded to three digits. For example, SKU 1005 with two selected
        /// rows gives 1005-001 and 1005-002.
        /// </summary>
        private void ReassignSKUExt(string sku)
        {
            try
            {
                string logMessage = $"ReassignSKUExt({sku}) called";
                System.Collections.Generic.List<HeadOffice2_5.ViewModels.Size1Size2ColorViewModel> selectedCombinations = _vm.NestedSize1Size2ColorCombinations.Where(i => i.Selected)?.ToList();

                for (int i = 1; i <= selectedCombinations.Count(); i++)
                {
                    // PadLeft only widens a number and never cuts it, so a thousandth row would
                    // get 1005-1000.
                    string skuExt = $"{sku}-{i.ToString().PadLeft(3, '0')}";
                    selectedCombinations[i - 1].SkuExt = skuExt;

                    // Every assigned value is added to one log message, which is written after the
                    // loop finishes.
                    logMessage = logMessage + Environment.NewLine + $"New SkuExt: {skuExt}";
                }

                LoggingService.Instance.LogInfo(logMessage, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                // An exception is only logged here. Rows numbered before the failure keep their
                // new values, and the rest keep their old ones.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Choosing a template replaces the whole colour list. Cancelling the dialog leaves it
        /// unchanged.
        /// </summary>
        private void btnColorTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is filled only after OK, so every template item becomes a colour named
                // after its Description.
                List<ColorViewModel> colors = new List<ColorViewModel>();

                using (SelectColorTemplatePrompt frm = new SelectColorTemplatePrompt())
                {
                    var result = frm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        var items = frm.SelectedColorTemplate.ColorTemplateItems;

                        foreach (var item in items?.ToList())
                        {
                            colors.Add(new ColorViewModel() { Name = item.Description });
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // A new collection replaces the old one, so bsColors and the grid are pointed at
                // it again. Otherwise they would still show the previous collection.
                _vm.Colors = new ObservableCollection<ColorViewModel>(colors);
                bsColors.DataSource = _vm.Colors;
                gcAddedColors.DataSource = bsColors;
                gvAddedColors.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. LoadCoreDataObjects fills only the view model, and
        /// binding to controls waits for the completed handler on the UI thread.
        /// </summary>
        private void bgwGetData_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadCoreDataObjects();
        }

        private void LoadCoreDataObjects()
        {
            try
            {
                // One stored-procedure lookup returns every kind of reference row. The Include
                // flags choose the kinds, ExcludeInactive drops inactive rows, and the results are
                // then split by TypeEnum.
                using (EntityServices.Services.procGetGeneralLookupService service = new EntityServices.Services.procGetGeneralLookupService())
                {
                    EntityServices.DTO.procGetGeneralLookupSearchDTO dto = new EntityServices.DTO.procGetGeneralLookupSearchDTO();
                    dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    dto.ExcludeInactive = true;
                    dto.IncludeBrand = true;
                    dto.IncludeCatg = true;
                    dto.IncludeColor = true;
                    dto.IncludeDept = true;
                    dto.IncludeInvGroup = true;
                    dto.IncludeProductType = true;
                    dto.IncludeReturnReason = true;
                    dto.IncludeSubCatg = true;
                    dto.IncludeVend = true;


                    EntityList<procGetGeneralLookup> data = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                    // Each group is passed to the view model method that builds its collection.
                    // Colour and return-reason rows are requested but are not split out here.
                    var invGroups = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.INVENTORY_GROUP)).ToList();
                    _vm.GetInvGroups(invGroups);

                    var departments = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.DEPARTMENT)).ToList();
                    _vm.GetDepartmentViewModels(departments);

                    var categories = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.CATEGORY)).ToList();
                    _vm.GetCategoryViewModels(categories);

                    var subCatgs = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.SUBCATEGORY)).ToList();
                    _vm.GetSubCategoryViewModels(subCatgs);

                    var vendors = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.VENDOR)).ToList();
                    _vm.GetVendorViewModels(vendors);

                    var prodStatuses = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.PRODUCT_STATUS)).ToList();
                    _vm.GetProductStatusViewModels();

                    var brands = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.BRAND)).ToList();
                    _vm.GetBrandViewModels(brands);

                    var prdTypes = data.Where(w => w.TypeEnum.Equals((short)TypeEnum.PRODUCT_TYPE)).ToList();
                    _vm.GetProductTypes(prdTypes);
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the completed handler still runs and binds whatever
                // collections the view model already holds.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the worker finishes. Clearing _loading comes first, and
            // then every binding source is pointed at its view model collection.
            _loading = false;
            bsBrands.DataSource = _vm.Brands;
            bsSubcategories.DataSource = _vm.SubCategories;
            bsCategories.DataSource = _vm.Categories;
            bsDepartments.DataSource = _vm.Departments;
            bsVendors.DataSource = _vm.Vendors;
            bsSize1Items.DataSource = _vm.Size1TemplateItems;
            bsSize2Items.DataSource = _vm.Size2TemplateItems;
            bsColors.DataSource = _vm.Colors;
            bsImages.DataSource = _vm.Images;
            bsProductStatuses.DataSource = _vm.ProductStatuses;
            bsProductTypes.DataSource = _vm.ProductTypes;
            bsNewProducts.DataSource = _vm.NewProductVMs;

            progressPanel1.Hide();

            // Defaults go to the status named CORE and the type and department named [DEFAULT].
            // When no row matches, FirstOrDefault gives null, so the editor is left empty.
            lookupProductStatus.EditValue = _vm.ProductStatuses.FirstOrDefault(i => i.DisplayName.Equals("CORE"))?.Id;
            lookupProductType.EditValue = _vm.ProductTypes.FirstOrDefault(i => i.TypeName.Equals("[DEFAULT]"))?.Id;
            lookupDepartments.EditValue = _vm.Departments.FirstOrDefault(i => i.Description.Equals("[DEFAULT]"))?.DepartmentCode;
        }

        private void txtSku_Leave(object sender, EventArgs e)
        {
            // Checks the typed SKU when focus leaves the box and stores the answer in
            // ManualSkuValidated. The colour and message go to the view model first and are then
            // copied to the two labels.
            _vm.ManualSkuValidated = _vm.IsSkuAvailable(txtSku.Text);
            if (_vm.ManualSkuValidated)
            {
                _vm.SkuStatusColor = Color.Green;
                _vm.SkuSearchResult = "SKU is available!";
            }
            else
            {
                _vm.SkuStatusColor = Color.Red;
                _vm.SkuSearchResult = "SKU is taken! Please try another or select Auto-Increment SKU.";
            }

            lblSKUStatus.ForeColor = _vm.SkuStatusColor;
            lblSKUStatus.Text = _vm.SkuSearchResult;
            lblSkuDisplay.Text = _vm.SkuSearchResult;
        }
        private void btnAddImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The image list is created on first use so later code can add to it without a
                // null check.
                if (_s3Images == null) _s3Images = new EntityList<ProductImage>();

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif";
                    ofd.Title = "Please select an image file to upload.";
                    ofd.InitialDirectory = @"C:\";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        var fileNamePath = ofd.FileName;
                        // A view model is built from the chosen file path and added to _vm.Images.
                        // The grid is then refreshed to show the new row.
                        ProductImageViewModel vm = new ProductImageViewModel(fileNamePath);
                        _vm.Images.Add(vm);
                        gvProductImages.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion
    }
}
