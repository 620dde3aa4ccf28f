/*
 * Lets a user list, add, edit and delete brands through a DevExpress grid backed by a
 * ManageBrandsViewModel. On load, a BackgroundWorker calls the view model's GetBrands off the UI
 * thread. Its completion handler then binds _vm.Brands to the grid and enables the three action
 * buttons, which stay disabled until then. Each button handler disables the buttons while it runs
 * and finds the selected brand by using the grid's focused data-source row index into _vm.Brands.
 * Removing a brand that is in use first clears the brand from its products and saves them, and
 * only then deletes the brand through DeleteAndUpdateUi.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class ManageBrands : XtraForm
    {
        /// <summary>
        /// Holds the brand list the grid shows. The worker thread fills it and the UI thread reads
        /// it, so the grid is bound only after the worker completes.
        /// </summary>
        private ManageBrandsViewModel _vm;

        public ManageBrands()
        {
            InitializeComponent();
            _vm = new ManageBrandsViewModel();
            // Buttons start disabled so that no add, update or remove can act on _vm.Brands before
            // the background load has filled it.
            SetButtonEnabledState(false);

        }

        private void SetButtonEnabledState(bool enabled)
        {
            btnAddBrand.Enabled = enabled;
            btnUpdateBrand.Enabled = enabled;
            btnRemoveBrand.Enabled = enabled;
        }

        private void ManageBrands_Load(object sender, EventArgs e)
        {
            // The worker runs GetBrands on a thread-pool thread. The progress panel shown here is
            // hidden in the completion handler on both the error and the success path.
            bgwLoadBrands.RunWorkerAsync();
            progressPanel1.Show();
        }

        /// <summary>
        /// Runs off the UI thread, so it touches only the view model and no controls. Any exception
        /// it throws arrives as e.Error in the completion handler.
        /// </summary>
        private void bgwLoadBrands_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetBrands();
        }

        private void bgwLoadBrands_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed load the handler logs and shows the error and returns before
            // re-enabling, so the three buttons stay disabled.
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                progressPanel1.Hide();
                XtraMessageBox.Show(e.Error.Message);
                return;
            }
            // Binding the view model's list makes the grid's data-source row index line up with
            // positions in _vm.Brands, which the update and remove handlers rely on.
            bsBrands.DataSource = _vm.Brands;
            gvBrands.RefreshData();
            progressPanel1.Hide();
            SetButtonEnabledState(true);
        }

        private void btnAddBrand_Click(object sender, EventArgs e)
        {
            SetButtonEnabledState(false);
            try
            {
                using (AddOrUpdateBrand addOrUpdateBrandForm = new AddOrUpdateBrand(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {
                    if (addOrUpdateBrandForm.ShowDialog() == DialogResult.OK)
                    {
                        // The new brand comes from the dialog's ResultingBrand and is added to the
                        // view model's list. RefreshData then redraws the grid from that shared
                        // list.
                        _vm.AddNewBrand(addOrUpdateBrandForm.ResultingBrand);
                        gvBrands.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            SetButtonEnabledState(true);
        }

        private void btnUpdateBrand_Click(object sender, EventArgs e)
        {
            SetButtonEnabledState(false);
            try
            {
                // Returns a negative index, such as -1, when no row is focused, for example on an
                // empty list. The handler then exits without opening a dialog.
                int focusedIndex = gvBrands.GetFocusedDataSourceRowIndex();
                if (focusedIndex < 0) { SetButtonEnabledState(true); return; }

                BrandViewModel selected = _vm.Brands[focusedIndex];
                if (selected != null)
                {
                    Brand brand = _vm.GetEntity(selected);
                    // A null brand gives Id 0 for the count lookup, and a null count result passes
                    // 0 products to the dialog.
                    viewBrandProductRefCount productCount = _vm.GetBrandProductCount(brand?.Id ?? 0);
                    using (AddOrUpdateBrand addOrUpdateBrandForm =
                        new AddOrUpdateBrand(brand, productCount?.ProductCount ?? 0, 
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.GetRtCoreFormParams()))
                    {
                        if (addOrUpdateBrandForm.ShowDialog() == DialogResult.OK)
                        {
                            // After an edit the whole list is reloaded here on the UI thread
                            // rather than patched, so the grid picks up whatever the dialog saved.
                            _vm.GetBrands();
                            gvBrands.RefreshData();
                        }
                        
                    }
                }
                SetButtonEnabledState(true);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            SetButtonEnabledState(true);
        }

        private void btnRemoveBrand_Click(object sender, EventArgs e)
        {
            //Check if this brand is currently associated with products, and if so
            //pop a confirm window.  Yes proceed, no do not remove.  Removal of a brand
            //that is in use involves removing the brand from the product in which it is associated.
            //before removing the brand itself.
            SetButtonEnabledState(false);
            try
            {
                progressPanel1.Show();
                bool saveSuccess = true;
                string errorMessage = string.Empty;

                // Uses the same selection rule as update: a negative focused index ends the
                // handler at once and hides the progress panel it just showed.
                int focusedIndex = gvBrands.GetFocusedDataSourceRowIndex();
                if (focusedIndex < 0) { SetButtonEnabledState(true); progressPanel1.Hide(); return; }

                BrandViewModel selected = _vm.Brands[focusedIndex];
                if (selected != null)
                {
                    Brand brand = _vm.GetEntity(selected);
                    // A brand that is null or a null entity is left alone, and the handler falls
                    // through to re-enable the buttons.
                    if (brand != null && !brand.IsNullEntity)
                    {
                        viewBrandProductRefCount productCount = _vm.GetBrandProductCount(brand.Id);
                        // The lifted comparison is false when productCount is null, so a missing
                        // count goes to the plain confirm-and-delete branch. A count of 3, for
                        // example, comes here and asks about the 3 products.
                        if (productCount?.ProductCount > 0)
                        {
                            // Collects every product whose brand is cleared, so they can be saved
                            // together before the brand is deleted.
                            EntityList<Entity> savableRecords = new EntityList<Entity>();
                            if (XtraMessageBox.Show(
                                $"{productCount.ProductCount} product(s) using the Brand:{selected.DisplayName}, would " +
                                $"you like to remove the Brand from these products?", 
                                "Confirm Deletion", 
                                MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (ProductService productService = new ProductService())
                                {
                                    // Searches for products with this brand id, using the results
                                    // limit and page size given to ProductSearchDTO.
                                    var productSearch = new ProductSearchDTO(resultsMax: 5000, resultsPerPage: 1000)
                                    {
                                        BrandId = brand.Id
                                    };

                                    var productList = productService.SearchBy(
                                        GlobalPM.Instance.PersistenceManager,
                                        productSearch,
                                        LoggingService.Instance,
                                        GlobalPM.Instance.GetQueryStrategy(),
                                        GlobalPM.Instance.LoggingLevel);
                                    if (productList != null)
                                    {
                                        foreach (Product product in productList.ToList())
                                        {
                                            // Clears both the navigation property and the foreign
                                            // key, so the saved product no longer references the
                                            // brand.
                                            product.Brand = null;
                                            product.BrandId = null;
                                            savableRecords.Add(product);
                                            // Counts the collected entities whose RowState is
                                            // Added. Only when that count passes 500 is the list
                                            // saved as a batch, with the outcome appended to
                                            // errorMessage.
                                            int addedCount = savableRecords.Count(x => x.RowState == System.Data.DataRowState.Added);
                                            if(addedCount > 500)
                                            {
                                                var batchSaveResult = GlobalPM.Instance.SaveEntitesSafely(
                                                    savableRecords,
                                                    LoggingService.Instance,
                                                    GlobalPM.Instance.LoggingLevel);
                                                if (batchSaveResult != null && batchSaveResult.SaveResult != null)
                                                {
                                                    if (batchSaveResult.SaveResult.Ok)
                                                    { errorMessage += Environment.NewLine + "Batch Save Successful"; }
                                                    else
                                                    {
                                                        errorMessage += Environment.NewLine + "Batch Save Failed. " +
                                                            $"Exception: {batchSaveResult.SaveResult.Exception?.Message ?? string.Empty}";
                                                        saveSuccess = false; return;
                                                    }
                                                }
                                                else { saveSuccess = false; return; }
                                            }
                                        }
                                    }
                                }

                                // saveSuccess is false only after a failed batch save. In that
                                // case errorMessage is shown and no delete takes place.
                                if (!saveSuccess)
                                {
                                    XtraMessageBox.Show(errorMessage);
                                    SetButtonEnabledState(true);
                                    return;
                                }

                                // Saves all collected products in one call. With an empty list,
                                // for example when the search returned nothing, this step is
                                // skipped and the delete goes ahead.
                                if (savableRecords != null && savableRecords.Any())
                                {
                                    var productSave = GlobalPM.Instance.SaveEntitesSafely(
                                        savableRecords,
                                        LoggingService.Instance,
                                        GlobalPM.Instance.LoggingLevel);
                                    // A null result, a save that is not Ok or a save that reports no
                                    // operation counts as failure. The method then returns before the
                                    // delete, so the brand is never deleted while this step has failed.
                                    if (productSave == null || productSave.SaveResult == null || !productSave.SaveResult.Ok ||
                                        productSave.SaveResult.SaveOperation == IdeaBlade.Persistence.SaveOperation.None)
                                    {
                                        XtraMessageBox.Show("Issue removing Brand from products, exiting remove attempt.");
                                        SetButtonEnabledState(true);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Answering No to clearing the brand from its products cancels the
                                // whole removal, so the brand and its products are untouched.
                                SetButtonEnabledState(true);
                                progressPanel1.Hide();
                                return;
                            }
                            // Reached only after the products were saved without the brand, or
                            // when no product needed saving.
                            DeleteAndUpdateUi(selected, brand);
                        }
                        else
                        {
                            // With no products using the brand, a simple yes/no confirmation
                            // guards the delete.
                            if (XtraMessageBox.Show("Are you sure you want to delete " +
                                selected.DisplayName + "?",
                                "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DeleteAndUpdateUi(selected, brand);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }

            SetButtonEnabledState(true);
            progressPanel1.Hide();
        }

        /// <summary>
        /// Deletes the brand entity and saves that change through the shared persistence manager,
        /// then removes the row from the view model's list and refreshes the grid. The list changes
        /// only after SaveChanges returns, so if the save throws, the row stays visible.
        /// </summary>
        private void DeleteAndUpdateUi(BrandViewModel selected, Brand brand) 
        {
            brand.Delete();
            GlobalPM.Instance.PersistenceManager.SaveChanges();
            _vm.RemoveBrand(selected, brand);
            gvBrands.RefreshData();
        }
    }
}
