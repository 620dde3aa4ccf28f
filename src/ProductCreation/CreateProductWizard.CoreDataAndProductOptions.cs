/*
 * Builds part of a product-creation wizard form. A BackgroundWorker fills the shared view model
 * `_vm` with lookup data off the UI thread, and its completion handler binds those collections to
 * the form's binding sources. Checkbox handlers copy each option into `_vm`, and button handlers
 * add and remove product images, price-level formulas and barcodes, refreshing their grids
 * afterwards. Two async helpers send GraphQL mutations through the integration's DataService: one
 * toggles an inventory item's activation at a location, the other sets its SKU. Timing text for
 * the load is collected in `_logStringLoadData` across both worker phases and written to the trace
 * log once binding finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RT2_5.Models;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using EntityServices.ViewModels;
using EntityServices.DTO;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT_CoreUi;
using RT_CoreUi.Forms;
using EntityServices.Models;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.Data;
using ProductStatus = RT2_5.Models.ProductStatus;

namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : DevExpress.XtraEditors.XtraForm
    {
        #region IMPORTED CODE FROM NEW PRODUCT CREATION
        /// <summary>
        /// Pushes an edited pivot-cell value down to every source row behind that cell. For
        /// example, a cell that aggregates three store rows gets `v` written into the edited data
        /// field of all three rows.
        /// </summary>
        private void ChangeCellValueStorePrice(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, decimal v)
        {
            try
            {
                // The drill-down source lists only the underlying rows that make up the edited
                // cell, not the whole grid.
                DevExpress.XtraPivotGrid.PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                for (int rowIndex = 0; rowIndex < ds.RowCount; rowIndex++)
                {
                    // Maps the drill-down row back to its position in the pivot's list source. The
                    // lookup into InvStoreQuantitiesToCreate assumes that collection is the list
                    // source, in the same order. An index past its end throws, and the catch below
                    // stops the loop, so rows already updated keep the new value.
                    int index = ds[rowIndex].ListSourceRowIndex;
                    InvStoreQtyViewModel vm = _vm.InvStoreQuantitiesToCreate[index];

                    // Writes through the drill-down source so the pivot's underlying data is
                    // updated, not just the displayed total.
                    ds.SetValue(rowIndex, e.DataField, v);

                    bool vmSelected = vm.Selected;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lookupProductType_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {

        }

        private void LookupProductType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }
        private void txtSize2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread. It resets `_logStringLoadData` rather than appending to it,
        /// so each load starts a fresh timing log. RunWorkerCompleted then appends its own binding
        /// time and writes the whole log.
        /// </summary>
        private void bgwLoadCoreData_DoWork(object sender, DoWorkEventArgs e)
        {
            _logStringLoadData = "LoadCoreData DoWork Timing";
            DateTime threadStart = DateTime.Now;

            // All lookup loading happens here. Its exceptions are caught and logged inside the
            // method, so DoWork itself completes normally even when loading fails.
            LoadCoreDataObjects_test();

            _logStringLoadData += string.Format("{0}DoWork Total Milliseconds: {1}", Environment.NewLine,
                DateTime.Now.Subtract(threadStart).TotalMilliseconds);
        }

        /// <summary>
        /// Fetches every lookup type in one stored-procedure call, then splits the rows by TypeEnum
        /// and hands each group to the matching `_vm` loader. If an exception occurs, the loaders
        /// after the failing step do not run, and their collections stay as they were for binding.
        /// </summary>
        private void LoadCoreDataObjects_test()
        {
            try
            {
                DateTime threadStart = DateTime.Now;
                // The service is disposed at the end of the block, after all the filtering and
                // view-model calls below have run against the returned list.
                using (procGetGeneralLookupService svc = new procGetGeneralLookupService())
                {
                    // Each Include flag asks for one lookup category in the combined result.
                    // ExcludeInactive drops inactive rows before they reach any view-model
                    // collection.
                    procGetGeneralLookupSearchDTO dto = new procGetGeneralLookupSearchDTO
                    {
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        ExcludeInactive = true,
                        IncludeBrand = true,
                        IncludeCatg = true,
                        IncludeColor = true,
                        IncludeDept = true,
                        IncludeInvGroup = true,
                        IncludeProductType = true,
                        IncludeReturnReason = true,
                        IncludeSubCatg = true,
                        IncludeVend = true
                    };

                    // Every category comes back in this single list, tagged by TypeEnum, so the
                    // database is hit once instead of once per category.
                    EntityList<procGetGeneralLookup> lookups = svc.SearchBy(GlobalPM.Instance.PersistenceManager,
                        dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                    _logStringLoadData += string.Format("{0}Load From Stored Proc Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    // The timer is reset before each step, so each logged figure covers only that
                    // step and not the running total.
                    threadStart = DateTime.Now;
                    // This step, the product attribute combinations and the product statuses take
                    // no rows from the lookup result.
                    _vm.GetNextAutoGeneratedSku();
                    _logStringLoadData += string.Format("{0}GetSkuList Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    // Each filter keeps only the rows whose TypeEnum equals one CoreTables value.
                    // For example, a row tagged with the Dept value lands only in `depts`, and a
                    // category with no rows gives an empty list to its loader.
                    List<procGetGeneralLookup> invGroups = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.InvGrp)).ToList();
                    _vm.GetInvGroups(invGroups);
                    _logStringLoadData += string.Format("{0}GetInvGroups Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> depts = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.Dept)).ToList();
                    _vm.GetDepartmentViewModels(depts);
                    _logStringLoadData += string.Format("{0}GetDepartments Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> categories = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.Catg)).ToList();
                    _vm.GetCategoryViewModels(categories);
                    _logStringLoadData += string.Format("{0}GetCategories Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> subCategories = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.SubCatg)).ToList();
                    _vm.GetSubCategoryViewModels(subCategories);
                    _logStringLoadData += string.Format("{0}GetSubCategories Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> colors = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.Color)).ToList();
                    _vm.GetColors(colors);
                    _logStringLoadData += string.Format("{0}GetColors Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> vendors = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.Vend)).ToList();
                    _vm.GetVendorViewModels(vendors);
                    _logStringLoadData += string.Format("{0}GetVendors Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    _vm.GetProductAttributeCombinationViewModels();
                    _logStringLoadData += string.Format("{0}GetProductAttributes Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> attributes = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.Attributes)).ToList();
                    _vm.GetAttributesViewModels(attributes);
                    _logStringLoadData += string.Format("{0}GetAttributes Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    _vm.GetProductStatusViewModels();
                    _logStringLoadData += string.Format("{0}GetProductStatus Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> brands = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.Brand)).ToList();
                    _vm.GetBrandViewModels(brands);
                    _logStringLoadData += string.Format("{0}GetBrands Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                    List<procGetGeneralLookup> prodTypes = lookups.Where(w => w.TypeEnum.Equals((int)CoreTables.ProdType)).ToList();
                    _vm.GetProductTypes(prodTypes);
                    _logStringLoadData += string.Format("{0}GetProductTypes Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(threadStart).TotalMilliseconds);

                    threadStart = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                // Only logged. The worker still reports completion, and the completion handler
                // binds whatever collections were filled before the failure.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, so it is the place where the `_vm` collections are
        /// attached to the binding sources and controls.
        /// </summary>
        private void bgwLoadCoreData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DateTime bindingStart = DateTime.Now;
            try
            {
                bsInvGroups.DataSource = _vm.InvGroups;
                bsVendors.DataSource = _vm.Vendors;
                bsProductStatus.DataSource = _vm.ProductStatuses;
                bsProductTypes.DataSource = _vm.ProductTypes;
                bsBrands.DataSource = _vm.Brands;
                bsDepartments.DataSource = _vm.Departments;

                bsColors.DataSource = _vm.Colors;
                bsAddedColors.DataSource = _vm.AddedColors;

                // The size grids are bound through their binding sources. Size1Template and
                // Size2Template must already exist, or this throws and the bindings after it are
                // skipped.
                bsSize1Items.DataSource = _vm.Size1Template.SizeTemplateItems;
                bsSize2Items.DataSource = _vm.Size2Template.SizeTemplateItems;
                gcSize1Items.DataSource = bsSize1Items;
                gcSize2Items.DataSource = bsSize2Items;

                bsProductImages.DataSource = _vm.ProductImages;
                gcProductImages.DataSource = bsProductImages;

                // When the wizard was opened for a particular vendor, that vendor is preselected
                // and the lookup is locked.
                if (_vendorId != null)
                {
                    // If no vendor matches the id, or Vendors is null, SelectedVendor becomes null
                    // and the lookup shows no value. It is still disabled.
                    _vm.SelectedVendor = _vm.Vendors?.FirstOrDefault(i => i.Id.Equals(_vendorId));
                    lookupVendor.EditValue = _vm.SelectedVendor?.Id;
                    lookupVendor.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }

            // Placed after the try/catch, so the timing log is written even when binding fails.
            _logStringLoadData += string.Format("{0}RunWorkerCompleted Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(bindingStart).TotalMilliseconds);
            LoggingService.Instance.LogTrace(_logStringLoadData, GlobalPM.Instance.LoggingLevel);
        }



        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler and the similar checkbox handlers below copy the checkbox state straight
        /// into the matching `_vm` property. The view model therefore always reflects what is
        /// ticked on screen.
        /// </summary>
        private void chkApplyRestockingFee_CheckedChanged(object sender, EventArgs e)
        {
            _vm.ApplyRestockingFee = chkApplyRestockingFee.Checked;
        }

        /// <summary>
        /// Lets the user pick one image file from disk and appends it to `_vm.ProductImages`. The
        /// `_s3Images` list is created here on first use if it is still null.
        /// </summary>
        private void btnAddImage_Click(object sender, EventArgs e)
        {
            // create a entitylist that will hold the photos that are added to this viewmodel contianer
            if (_s3Images == null)
                _s3Images = new EntityList<ProductImage>();

            using (OpenFileDialog openImageDialog = new OpenFileDialog())
            {
                // configure the dialog settings
                openImageDialog.Filter = @"Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif";
                openImageDialog.Title = @"Please select an image file to upload.";
                openImageDialog.InitialDirectory = @"C:\";

                // prompt the user to select a file to add to the list
                if (openImageDialog.ShowDialog() == DialogResult.OK)
                {
                    // If the dialog is cancelled, nothing is added. Otherwise the full local path
                    // is used to build the new image view model.
                    string path = openImageDialog.FileName; // grab the fileName path so we can do stuff on it

                    // create a new ProductImageViewModel using the selected image path that was obtained above
                    _vm.ProductImages.Add(new ProductImageViewModel(path));
                    gvProductImages.RefreshData();
                }
            }
        }

        /// <summary>
        /// Removes the image on the focused grid row from `_vm.ProductImages`.
        /// </summary>
        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the data-source index, not the visual row handle, so it stays correct
                // when the grid is sorted or filtered. It is -1 when no row is focused.
                int rowIndex = gvProductImages.GetFocusedDataSourceRowIndex();
                // Do not remove the image if none are selected
                if (rowIndex > -1)
                {

                    // Indexing `_vm.ProductImages` works because the grid is bound, through
                    // bsProductImages, to that same list.
                    ProductImageViewModel productImage = _vm.ProductImages[rowIndex];
                    if (productImage != null)
                    {
                        _vm.ProductImages.Remove(productImage);
                        gvProductImages.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void txtNested_Size2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void groupNested_Colors_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblSizeX_Click(object sender, EventArgs e)
        {

        }

        private void chkNonReturnable_CheckedChanged(object sender, EventArgs e)
        {
            _vm.NonReturnable = chkNonReturnable.Checked;
        }

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblDescription4_Click(object sender, EventArgs e)
        {

        }

        private void txtDescription4_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the minimum-age editor only while age restriction is ticked.
        /// </summary>
        private void chkIsAgeRestricted_CheckedChanged(object sender, EventArgs e)
        {
            spinMinAgeRequirement.Visible = chkIsAgeRestricted.Checked;
            _vm.IsAgeRestricted = chkIsAgeRestricted.Checked;
            // Unticking resets the minimum age to 0, so a previously entered age does not stay in
            // the view model for a product that is no longer age-restricted.
            if (chkIsAgeRestricted.Checked == false)
            {
                _vm.MinAgeRequirement = 0;
            }
        }

        private void chkNonCommission_CheckedChanged(object sender, EventArgs e)
        {
            _vm.NonCommission = chkNonCommission.Checked;
        }


        private void chkNonDiscount_CheckedChanged(object sender, EventArgs e)
        {
            _vm.NonDiscount = chkNonDiscount.Checked;
        }

        private void chkNonInventoryItem_CheckedChanged(object sender, EventArgs e)
        {
            _vm.NonInventoryItem = chkNonInventoryItem.Checked;
        }


        private void chkAllowPriceChange_CheckedChanged(object sender, EventArgs e)
        {
            _vm.AllowPriceChange = chkAllowPriceChange.Checked;
        }

        /// <summary>
        /// Enforcing serial numbers requires them to be enabled. Unticking enforcement leaves the
        /// enable box as it is.
        /// </summary>
        private void chkEnforceSn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnforceSn.Checked)
            {
                // Setting this box raises its own CheckedChanged handler, which updates
                // `_vm.EnableSn`.
                chkEnableSN.Checked = true;
            }

            _vm.EnforceSn = chkEnforceSn.Checked;
        }

        private void chkAllowPriceLevels_CheckedChanged(object sender, EventArgs e)
        {
            _vm.AllowPriceLevels = chkAllowPriceLevels.Checked;
        }


        private void chkIsWebItem_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsWebItem = chkIsWebItem.Checked;
        }

        private void chkIsTaxable_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsTaxable = chkIsTaxable.Checked;
        }

        private void chkIsFood_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsFood = chkIsFood.Checked;
        }

        private void chkIsTobacco_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsTobacco = chkIsTobacco.Checked;
        }

        private void chkIsSupplemental_CheckedChanged(object sender, EventArgs e)
        {
            _vm.SupplementalTaxRequired = chkIsSupplemental.Checked;
        }

        private void labelControl10_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a prompt to build a price-level formula and keeps at most one formula per
        /// PriceLevelEnum in `_vm.PriceLeveFormulas`.
        /// </summary>
        private void btnAddFormula_Click(object sender, EventArgs e)
        {
            try
            {
                RtCoreFormParams coreParams = GlobalPM.Instance.GetRtCoreFormParams();
                coreParams.Logo = IconOptions.Icon;

                // The prompt receives the current initial price and base cost, so the formula can
                // be built from the product's present values.
                using (CreatePriceLevelFormulaPrompt prompt =
                       new CreatePriceLevelFormulaPrompt(GlobalPM.Instance.PersistenceManager, coreParams, _vm.InitialPrice, _vm.BaseCost))
                {
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        PriceLevelFormulaViewModel vmForm = prompt.ResultingPriceLevelFormula;

                        // A duplicate is detected only by PriceLevelEnum. Two formulas for the
                        // same level cannot both be kept.
                        PriceLevelFormulaViewModel existing =
                            _vm.PriceLeveFormulas.FirstOrDefault(i => i.PriceLevelEnum.Equals(vmForm.PriceLevelEnum));
                        if (existing != null)
                        {
                            if (XtraMessageBox.Show("Price Level already exists!" + Environment.NewLine + "Would you like to overwrite?",
                                    "Overwrite?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // On Yes, the old formula is removed and the new one is added at
                                // the end of the list, not in the old one's place.
                                _vm.PriceLeveFormulas.Remove(existing);
                            }
                            else
                            {
                                // Choosing No discards the new formula and leaves the list
                                // unchanged.
                                return;
                            }
                        }
                        _vm.PriceLeveFormulas.Add(vmForm);

                        gvPriceLevelFormulas.RefreshData();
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
        /// Removes the formula on the focused row of the price-level grid.
        /// </summary>
        private void btnRemoveFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty or a group row is selected, so nothing is removed.
                int rowHandle = gvPriceLevelFormulas.FocusedRowHandle;
                if (rowHandle < 0)
                    return;

                // Converts the visual handle into the list position, because sorting or filtering
                // can make the two differ.
                int rowIndex = gvPriceLevelFormulas.GetDataSourceRowIndex(rowHandle);

                PriceLevelFormulaViewModel existing = _vm.PriceLeveFormulas[rowIndex];
                if (existing != null)
                {
                    _vm.PriceLeveFormulas.Remove(existing);
                    gvPriceLevelFormulas.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void txtInitialPrice_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtBaseCost_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtUDF1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void chkIsUOM_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsUOM = chkIsUOM.Checked;
        }

        private void spinMinAgeRequirement_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void chkEnableSN_CheckedChanged(object sender, EventArgs e)
        {
            _vm.EnableSn = chkEnableSN.Checked;
        }

        private void chkAlternateTaxRate_CheckedChanged(object sender, EventArgs e)
        {
            _vm.UseAlternateTaxRate = chkAlternateTaxRate.Checked;
        }

        /// <summary>
        /// Delete button in the barcode grid. It removes the focused barcode from `_barcodes` and
        /// refreshes the grid.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // With no focused row this index is negative. The list access then throws, and the
                // exception is only logged, leaving the list unchanged.
                int row = gvBarcodes.GetFocusedDataSourceRowIndex();

                //Remove from viewmodels
                GeneralLookupViewModel barcode = _barcodes[row];
                _barcodes.Remove(barcode);

                gvBarcodes.RefreshData();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void chkIsVariablePrice_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsVariablePrice = chkIsVariablePrice.Checked;
        }

        /// <summary>
        /// Activates or deactivates one inventory item at a single location through a GraphQL
        /// bulk-toggle mutation, and reports the outcome through AddLog. All exceptions, including
        /// network failures or a response without Data, are logged and swallowed, so the returned
        /// task completes normally either way.
        /// </summary>
        public async Task InventoryItemToggleActivation(string inventoryItemId, string locationId, bool activate)
        {
            try
            {
                // The bulk mutation takes a list, but only one entry is built, so only the given
                // location is affected.
                List<RT_Shopify_Integration.GraphQL.Models.Input.InventoryBulkToggleActivationInput> inventoryItemUpdates = new List<RT_Shopify_Integration.GraphQL.Models.Input.InventoryBulkToggleActivationInput> {
            new RT_Shopify_Integration.GraphQL.Models.Input.InventoryBulkToggleActivationInput { activate = activate, locationId = locationId }
};
                var graphQLRequest = new RT_Shopify_Integration.GraphQL.Models.GraphQLRequest
                {
                    Query = RT_Shopify_Integration.GraphQL.Mutations.InventoryBulkToggleActivationMutation, // Your GraphQL mutation for update
                    Variables = new
                    {
                        inventoryItemId = inventoryItemId,
                        inventoryItemUpdates = inventoryItemUpdates
                    }
                };
                var jsonContent = JsonConvert.SerializeObject(graphQLRequest);

                // Sends the request through the form's `shopifyClient` and returns the raw JSON
                // text, which is then deserialized into the typed response.
                string jsonResponse = await RT_Shopify_Integration.GraphQL.DataService.RunGQLMutationAsync(graphQLRequest, shopifyClient);
                var result = JsonConvert.DeserializeObject<RT_Shopify_Integration.GraphQL.Models.Response.InventoryBulkToggleActivationResponse>(jsonResponse);

                // Check if there are any errors
                if (result.Data.InventoryBulkToggleActivation.UserErrors != null && result.Data.InventoryBulkToggleActivation.UserErrors.Any())
                {
                    // Output errors to AddLog
                    foreach (var error in result.Data.InventoryBulkToggleActivation.UserErrors)
                    {
                        // AddLog is invoked with null-conditional syntax, so when nothing is
                        // subscribed the messages are silently dropped.
                        AddLog?.Invoke("Error: " + error.Message);
                    }
                }
                else
                {
                    // This branch runs only when no user errors are returned. It logs each
                    // returned inventory level's id, location name and id, and available count.
                    foreach (var inventoryLevel in result.Data.InventoryBulkToggleActivation.InventoryLevels)
                    {
                        AddLog?.Invoke("Inventory Level ID: " + inventoryLevel.Id);
                        AddLog?.Invoke("Location: " + inventoryLevel.Location.Name + " " + inventoryLevel.Location.Id);
                        AddLog?.Invoke($"Available: {inventoryLevel.Available}");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        /// <summary>
        /// Sends an inventory-item update that sets only the SKU field for the given item id. The
        /// raw JSON response is returned without being parsed or checked for errors, so the caller
        /// must inspect it.
        /// </summary>
        private async Task<string> SetSku(string sku, string inventoryItemId)
        {

            // The anonymous object's property names become the GraphQL variable names, so they
            // must match those declared in the mutation.
            var variables = new { id = inventoryItemId, input = new { sku = sku } };
        var inventoryItemUpdateRequest = new RT_Shopify_Integration.GraphQL.Models.GraphQLRequest
        {
            Query = RT_Shopify_Integration.GraphQL.Mutations.inventoryItemUpdateMutation,
            Variables = variables
        };

        // There is no try/catch here, so request failures reach the awaiting caller as exceptions.
        return await RT_Shopify_Integration.GraphQL.DataService.RunGQLMutationAsync(inventoryItemUpdateRequest,shopifyClient);

        }
        #endregion
    }
}
