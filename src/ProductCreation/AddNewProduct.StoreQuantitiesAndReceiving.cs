/*
 * Handles the add and clear buttons on the category, subcategory, product status and brand
 * lookups, and the steps that build and create initial stock and receiving records for newly
 * cached products. A Plus click opens a dialog; when it returns OK, the new record is added to the
 * view model's list and selected in the lookup. Building store quantities makes one grid row for
 * each pair of cached Product and selected inventory group. Creating receivings then runs two
 * saves in order: first the initial InvStoreQty records, then one Receiving per group with
 * quantities, together with its details, vendor links, stock updates and audit records. The
 * _receivingCreated flag, set after the second save succeeds, blocks repeat runs and keeps the
 * buttons disabled.
 */
namespace HeadOffice2_5.ProductCreation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using EntityServices.Models;
    using EntityServices.Services;
    using EntityServices.Utilities;
    using EntityServices.ViewModels;
    using HeadOffice2_5.ViewModels;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using RT2_5.Models;
    using RT2_5.Models.Interfaces;

    public partial class AddNewProduct : XtraForm
    {
        /// <summary>
        /// Handles the addition or updation of category based on selection of plus or X button in Category dropdown.
        /// If plus button is clicked, AddOrUpdateCategory window will be launched and category will be 
        /// created under selected department. If X button is clicked, selected value in Cateogory Dropown will be cleared.
        /// </summary>
        /// <param name="sender">Sender control on which event is raised.</param>
        /// <param name="e">Button pressed on the associated control.</param>
        private void lookupCategory_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A Delete button clears the selection and a Plus button opens the create dialog; any
            // other button kind does nothing.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupCategory.EditValue = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                this.LaunchAddOrUpdateCategory();
            }
        }

        /// <summary>
        /// Method handles the launch of add or update category window.
        /// If department is selected, AddOrUpdateCategory window will be launched and category will be 
        /// created under selected department.
        /// </summary>
        private void LaunchAddOrUpdateCategory()
        {
            try
            {
                // Finds the selected department's view model by code. Convert.ToInt64 turns a null
                // EditValue into 0, so an empty selection only matches a department whose code is
                // 0.
                DepartmentViewModel depVM =
                _vm
                .Departments
                .FirstOrDefault(i => i.DepartmentCode.Equals(Convert.ToInt64(lookupDepartments.EditValue)));

                // With no matching department the method returns without opening the dialog, so a
                // new category always belongs to a selected department.
                if (depVM == null)
                {
                    return;
                }

                // Loads the Department entity itself, because the dialog is constructed with the
                // entity rather than the view model.
                Department dep =
                    EntityTools.GetDepartmentById(
                        GlobalPM.Instance.PersistenceManager,
                        depVM.DepartmentCode,
                        GlobalPM.Instance.GetQueryStrategy(),
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                using (var addCat = new AddOrUpdateCategory(dep))
                {
                    // Only an OK result changes anything; a cancelled dialog leaves the lists and
                    // the selection as they were.
                    if (addCat.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var cat = addCat.ResultingCategory;
                        var categoryVM = new CategoryViewModel(addCat.ResultingCategory);
                        // The new category goes into the full list, and the binding source is then
                        // rebound to that list filtered by the selected department, so the lookup
                        // can show the new entry.
                        this._vm.Categories.Add(categoryVM);
                        this.bsCategories.DataSource = this._vm.Categories.Where(i => i.DepartmentCode.Equals(Convert.ToInt64(this.lookupDepartments.EditValue)));
                        // Selection comes after the rebind, so the new code is already in the
                        // lookup's data when it is assigned.
                        this.lookupCategory.EditValue = cat.CategoryCode;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and its message shown; the form stays open and the
                // lookups are unchanged.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LaunchAddOrUpdateCategory", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2264);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handle the click events for Sub category in Properties for lookup control.
        /// </summary>
        /// <param name="sender">Sender control on which event is raised.</param>
        /// <param name="e">Button pressed on the associated control.</param>
        private void lookupSubCategory_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupSubCategory.EditValue = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                this.LaunchAddOrUpdateSubCategory();
            }
        }

        /// <summary>
        /// Method handles the launch of add or update subcategory window.
        /// AddSubCategory window will be launched and subcategory will be 
        /// created under selected category.
        /// </summary>
        private void LaunchAddOrUpdateSubCategory()
        {
            try
            {
                // The lookup's EditValue is converted and passed straight on as the category id; a
                // null value converts to 0.
                Category selectedCategory = EntityTools.GetCategoryById(
                        GlobalPM.Instance.PersistenceManager,
                        Convert.ToInt64(lookupCategory.EditValue),
                        GlobalPM.Instance.GetQueryStrategy(),
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                using (var addSubCat = new AddSubCategory(selectedCategory))
                {
                    if (addSubCat.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var sc = addSubCat.ResultingSubCategory;
                        var subCategoryVM = new SubCategoryViewModel(sc);
                        this._vm.SubCategories.Add(subCategoryVM);
                        // The subcategory list is filtered by the new subcategory's own
                        // CategoryCode rather than by the lookup value, and the new record is then
                        // selected by its Id.
                        this.bsSubcategories.DataSource = this._vm.SubCategories.Where(i => i.CategoryCode.Equals(sc.CategoryCode));
                        this.lookupSubCategory.EditValue = sc.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                    ex,
                    GlobalPM.Instance.ExCoreInfo,
                    false,
                    "LaunchAddOrUpdateSubCategory",
                    "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs",
                    2303);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handle the click events for Product Status in Properties for lookup control.
        /// </summary>
        /// <param name="sender">Sender control on which event is raised.</param>
        /// <param name="e">Button pressed on the associated control.</param>
        private void lookupProductStatus_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing the status also sets _vm.ProductStatuses to null, so the view model
                // drops its status list as well as the selection.
                lookupProductStatus.EditValue = null;
                _vm.ProductStatuses = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                this.LaunchAddProductStatus();
            }
        }

        /// <summary>
        /// Handle the click events for Brand in Properties for lookup control.
        /// </summary>
        /// <param name="sender">Sender control on which event is raised.</param>
        /// <param name="e">Button pressed on the associated control.</param>
        private void lookupBrand_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Unlike the other lookup handlers, this one wraps the dispatch in a try block that
            // only logs and shows no message; LaunchAddBrand also catches, logs and shows its own
            // errors.
            try
            {
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    lookupBrand.EditValue = null;
                }
                else if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    this.LaunchAddBrand();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "lookupBrand_Properties_ButtonClick", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2342);
            }
        }

        /// <summary>
        /// Method handles the launch of Add Brand window.
        /// </summary>
        private void LaunchAddBrand()
        {
            try
            {
                using (var addBrand = new NewBrand())
                {
                    if (addBrand.ShowDialog() == DialogResult.OK)
                    {
                        var brand = addBrand.ResultingBrand;
                        var brandVM = new BrandViewModel(addBrand.ResultingBrand);

                        // The new brand is added to _vm.Brands and selected by BrandCode; no
                        // binding source is rebound here.
                        _vm.Brands.Add(brandVM);
                        lookupBrand.EditValue = brandVM.BrandCode;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LaunchAddBrand", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2365);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handle the SaveProducts button click operation.
        /// </summary>
        /// <param name="sender">Event occurring on Control.</param>
        /// <param name="e">Event data.</param>
        private void btnSaveProducts_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handle the Background Worker - Run Worker Completed Event.
        /// </summary>
        /// <param name="sender">
        /// Sender Control.
        /// </param>
        /// <param name="e">
        /// Event Data
        /// </param>
        private void bgwSaveProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the store quantity grid from scratch: one InvStoreQtyViewModel for each pair of
        /// cached Product and selected inventory group. For example, 3 products and 2 selected
        /// groups give 6 rows.
        /// </summary>
        private void btnBuildStoreQuantities_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means each click replaces the earlier rows instead of adding
                // duplicates.
                _vm.InvStoreQuantitiesToCreate.Clear();
                IEnumerable<InvGroupViewModel> invGroups = multiSelectInvGroups1.InvGroups.Where(i => i.Selected);

                // Only entities whose exact runtime type is Product are taken, because GetType is
                // compared with typeof. A null _cachedBeforeSave gives null through the
                // null-conditional chain.
                List<Entity> lstProducts = _cachedBeforeSave?.Where(i => i.GetType() == typeof(Product))?.ToList();

                // With no products the method returns before rebinding, so the Create Receiving
                // button keeps its previous enabled state.
                if (lstProducts == null || lstProducts.Count() == 0)
                {
                    return;
                }

                // The cast in the foreach holds because the filter above kept only Product
                // instances.
                foreach (Product product in lstProducts)
                {
                    foreach (var invg in invGroups?.ToList())
                    {
                        InvStoreQtyViewModel isq = new InvStoreQtyViewModel(product, invg.InvGroupId, invg.Name);

                        _vm.InvStoreQuantitiesToCreate.Add(isq);
                    }
                }

                // Enabling based upon whether any records were built
                btnCreateReceiving.Enabled = _vm.InvStoreQuantitiesToCreate?.Count() > 0;

                // Create Receiving was enabled just above only if at least one row was built; with
                // no selected groups there are no rows and it stays disabled. The grid is rebound
                // to the list and refreshed to show the new rows.
                this.bsStoreQuantities.DataSource = this._vm.InvStoreQuantitiesToCreate;

                gvInvStoreQty.RefreshData();
            }
            catch (Exception ex)
            {
                // The exception is logged with the flag set to true, and no message box is shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true, "btnBuildStoreQuantities_Click", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2405);
            }
        }

        /// <summary>
        /// Iterate the Initial Inventory Store Quantities and Create the records on the RT Server.
        /// </summary>
        /// <returns>Creations Successful or not.</returns>
        private bool CreateInitialInvStoreQuantities()
        {
            // The checkpoint is opened before any entity is created, so a rollback discards every
            // InvStoreQty made in this call if the save fails or throws.
            GlobalPM.Instance.BeginCheckpoint();
            try
            {
                EntityList<Entity> lstEntities = new EntityList<Entity>();

                // Iterates over a ToList copy of the grid rows.
                foreach (var isvm in _vm.InvStoreQuantitiesToCreate?.ToList())
                {
                    // Min and max start at the company defaults, and a grid value of 0 means the
                    // default is kept. For example, with defaults 2 and 10 and a row with Min 0
                    // and Max 20, the record gets min 2 and max 20.
                    var minQty = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
                    var maxQty = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;

                    if(isvm.Min != 0)
                    {
                        minQty = isvm.Min;
                    }

                    if(isvm.Max != 0)
                    {
                        maxQty = isvm.Max;
                    }

                    // The three quantity arguments are 0, so the record starts with no stock. The
                    // receiving step later finds this record through GetInvStoreQty and adds the
                    // received quantity to it.
                    InvStoreQty isq = InvStoreQty.Create(
                        GlobalPM.Instance.PersistenceManager, 
                        GlobalPM.Instance.CompanyCode, 
                        isvm.InvGroupId, 
                        isvm.ProductId, 
                        isvm.SkuExtended, 
                        0, 
                        0, 
                        0, 
                        minQty, 
                        maxQty, 
                        LoggingService.Instance, 
                        GlobalPM.Instance.LoggingLevel);

                    // The orderable flag and the store price settings are copied from the grid row
                    // onto the new record.
                    isq.IsOrderable = isvm.IsOrderable;
                    isq.UseStorePrice = isvm.UseStorePrice;
                    isq.StorePrice = isvm.StorePrice;

                    if (isq != null)
                    {
                        lstEntities.Add(isq);
                    }
                }
                // All records are saved in a single call.
                SaveResultWrapper sr = GlobalPM.Instance.SaveEntitesSafely(lstEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Returns true only when a save result exists and reports Ok; a null wrapper
                // counts as failure and rolls the checkpoint back.
                if (sr?.SaveResult?.Ok == true) return true;
                // Reached only when the save did not report Ok, so nothing from this batch is
                // kept.
                GlobalPM.Instance.RollbackCheckpoint();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "CreateInitialInvStoreQuantities", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2447);
                GlobalPM.Instance.RollbackCheckpoint();
            }

            // Reached after a failed save or an exception, once the checkpoint has been rolled back.
            return false;
        }

        /// <summary>
        /// Handle the Create Receiving Button Click to create a Receiving for each inventory group with quantities.
        /// </summary>
        /// <param name="sender">
        /// The Button
        /// </param>
        /// <param name="e">
        /// The onclick-Event arguments - not used.
        /// </param>
        private void btnCreateReceiving_Click(object sender, EventArgs e)
        {
            // After a successful creation, later clicks return at once and nothing is created
            // twice.
            if (_receivingCreated)
            {
                return;
            }

            // The build button is disabled first, so the grid rows cannot be rebuilt while records
            // are being created.
            btnBuildStoreQuantities.Enabled = false;

            // When all StoreQuantity_Decimal values add up to 0 there is nothing to receive, so
            // the button is disabled and the user is told to continue. The group selection below
            // tests StoreQuantity and UOMStoreQty instead.
            if (_vm.InvStoreQuantitiesToCreate.Sum(i => i.StoreQuantity_Decimal) == 0)
            {
                btnCreateReceiving.Enabled = false;
                XtraMessageBox.Show("No Receiving Documents to create. \r\nClick 'Next' to continue.");
                return;
            }

            // Create Receiving and Exit stay disabled while the work runs; the last steps below
            // set them again from _receivingCreated.
            btnCreateReceiving.Enabled = false;
            btnExit.Enabled = false;

            // The initial stock records are saved first. If that fails, no receiving is attempted,
            // and because _receivingCreated is still false here, both buttons are enabled again so
            // the user can retry.
            if (!this.CreateInitialInvStoreQuantities())
            {
                btnCreateReceiving.Enabled = !_receivingCreated;
                btnBuildStoreQuantities.Enabled = !_receivingCreated;
                XtraMessageBox.Show("Issue Creating Initial Quantity Records");
            }
            else
            {
                // Every entity for the receivings goes into this one list, so one save, under its
                // own checkpoint, writes or discards them all together.
                EntityList<Entity> lstEntities = new EntityList<Entity>();
                GlobalPM.Instance.BeginCheckpoint();
                var gpm = GlobalPM.Instance;

                try
                {
                    long vendorId = Convert.ToInt64(lookupVendor.EditValue);

                    // Collects each inventory group that has at least one row with a positive
                    // quantity. For example, rows (G1, 5, 0), (G1, 0, 0) and (G2, 0, 1.5) give
                    // [G1, G2]; a group whose rows are all zero gets no receiving.
                    List<long> distinctInvgIds = _vm.InvStoreQuantitiesToCreate?
                        .Where(o => o.StoreQuantity > 0 || o.UOMStoreQty > 0)?
                        .Select(i => i.InvGroupId)?
                        .Distinct()
                        .ToList();

                    for (int m = 0; m < distinctInvgIds.Count(); m++)
                    {
                        long invgId = distinctInvgIds[m];

                        // Takes this group's rows whose quantities sum above zero. For G1 in the
                        // example above, only the row with quantity 5 is kept.
                        List<InvStoreQtyViewModel> lstIsqvm = _vm.InvStoreQuantitiesToCreate?
                                .Where(o => o.InvGroupId.Equals(invgId) && o.StoreQuantity + o.UOMStoreQty > 0)?
                                .ToList();

                        // tReceivingQty stays 0, so each receiving is created with a total of 0,
                        // and that total is not changed later in this method.
                        int tReceivingQty = 0;

                        // One Receiving is created per group. GenerateReceivingNum runs the
                        // sequence query again on each call, so every receiving asks for its own
                        // number.
                        Receiving receiving = Receiving.Create(
                            gpm.PersistenceManager,
                            gpm.CompanyCode,
                            invgId,
                            gpm.Employee.EmployeeId,
                            gpm.Workstation.WorkstationId,
                            Convert.ToInt64(lookupVendor.EditValue),
                            0,
                            this.GenerateReceivingNum(),
                            string.Empty,
                            tReceivingQty,
                            LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);

                        lstEntities.Add(receiving);

                        foreach (var isqvm in lstIsqvm)
                        {
                            int qty = isqvm.StoreQuantity;
                            decimal uomQty = isqvm.UOMStoreQty;

                            // Looks up the product's link to the chosen vendor. If there is none,
                            // a new link is created below using the product's AverageCost and
                            // queued for the same save.
                            ProductVendor productVendor = EntityTools.GetProductVendorByProductIdAndVendorId(
                                gpm.PersistenceManager,
                                gpm.GetQueryStrategy(),
                                isqvm.ProductId,
                                vendorId,
                                LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);

                            Product product = EntityTools.GetProductById(
                                gpm.PersistenceManager,
                                gpm.GetQueryStrategy(),
                                isqvm.ProductId);

                            // A row whose product cannot be loaded is skipped, and nothing is
                            // queued for it.
                            if (product != null && product.IsNullEntity == false)
                            {
                                if (productVendor == null || productVendor.IsNullEntity)
                                {
                                    productVendor = ProductVendor.Create(
                                        gpm.PersistenceManager,
                                        gpm.CompanyCode,
                                        isqvm.ProductId,
                                        vendorId,
                                        string.Empty,
                                        product.AverageCost,
                                        true);

                                    if (productVendor != null && productVendor.IsNullEntity == false)
                                    {
                                        lstEntities.Add(productVendor);
                                    }
                                }

                                // The detail points to the receiving and the product-vendor link
                                // by Id. It is costed at the product's AverageCost, and the
                                // quantity is converted to Int32.
                                ReceivingDetail rd = ReceivingDetail.Create(
                                    gpm.PersistenceManager,
                                    gpm.CompanyCode,
                                    invgId,
                                    gpm.Workstation.WorkstationId,
                                    receiving.Id,
                                    productVendor.Id,
                                    Convert.ToInt32(qty),
                                    uomQty,
                                    product.AverageCost,
                                    string.Empty,
                                    LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);

                                if (rd != null && rd.IsNullEntity == false)
                                {
                                    lstEntities.Add(rd);

                                    // Gets the group's stock record, normally the one saved by
                                    // CreateInitialInvStoreQuantities. If none is found, a zero
                                    // record is created.
                                    InvStoreQty stq =
                                        EntityTools.GetInvStoreQty(
                                            gpm.PersistenceManager,
                                            gpm.GetQueryStrategy(),
                                            isqvm.ProductId,
                                            invgId);

                                    if (stq == null || stq.IsNullEntity)
                                    {
                                        stq = InvStoreQty.Create(
                                            GlobalPM.Instance.PersistenceManager,
                                            GlobalPM.Instance.CompanyCode,
                                            invgId,
                                            product.Id,
                                            product.SkuExtended,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0);
                                    }

                                    InvStoreQtyAudit auditRecord = null;
                                    // Unit-of-measure products are audited and increased on
                                    // UOMStoreQty by the decimal uomQty; all other products use
                                    // StoreQuantity and the integer qty. The audit call receives
                                    // the stock value before the increment. For example, stock 4
                                    // and a receipt of 6 give an audit with 6 and 4, and the stock
                                    // becomes 10.
                                    if (product.IsUOM)
                                    {
                                        auditRecord =
                                            EntityTools
                                            .CreateUOMQuantityAuditRecord(
                                                gpm.PersistenceManager,
                                                gpm.CompanyCode,
                                                rd.InvGroupId,
                                                stq.Id,
                                                stq.ProductId,
                                                gpm.Workstation.WorkstationId,
                                                gpm.Employee.EmployeeId,
                                                productVendor?.Id,
                                                uomQty,
                                                stq.UOMStoreQty,
                                                true,
                                                1,
                                                7,
                                                RECEIVING,
                                                rd.Cost,
                                                product?.Price ?? 0,
                                                LoggingService.Instance,
                                                GlobalPM.Instance.LoggingLevel);

                                        stq.UOMStoreQty += uomQty;
                                    }
                                    else
                                    {
                                        auditRecord = EntityTools
                                            .CreateQuantityAuditRecord(
                                                gpm.PersistenceManager,
                                                gpm.CompanyCode,
                                                rd.InvGroupId,
                                                stq.Id,
                                                stq.ProductId,
                                                gpm.Workstation.WorkstationId,
                                                gpm.Employee.EmployeeId,
                                                productVendor?.Id,
                                                qty,
                                                stq.StoreQuantity,
                                                true,
                                                1,
                                                7,
                                                RECEIVING,
                                                rd.Cost,
                                                product?.Price ?? 0,
                                                LoggingService.Instance,
                                                GlobalPM.Instance.LoggingLevel);

                                        stq.StoreQuantity += qty;
                                    }

                                    // Links the audit record to the receiving it came from.
                                    auditRecord.ReceivingId = receiving.Id;

                                    // The stock record and its audit record are queued only when
                                    // the stock record is Added or Modified; otherwise neither one
                                    // is saved.
                                    if (stq.RowState == System.Data.DataRowState.Modified || stq.RowState.Equals(System.Data.DataRowState.Added))
                                    {
                                        lstEntities.Add(stq);
                                        lstEntities.Add(auditRecord);
                                    }
                                }
                            }
                        }
                    }

                    // One save writes all the receivings, details, vendor links, stock records and
                    // audit records.
                    SaveResultWrapper sr = GlobalPM.Instance.SaveEntitesSafely(lstEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // A failed save rolls the checkpoint back and leaves the buttons enabled, so
                    // the user may retry.
                    if (sr?.SaveResult?.Ok == true)
                    {
                        // On success, CantGoBack and _receivingCreated are set and the form's
                        // DialogResult becomes OK.
                        CantGoBack = true;
                        _receivingCreated = true;
                        XtraMessageBox.Show("Receiving Documents Created");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // On failure the checkpoint is rolled back, so none of the receiving
                        // entities are kept, and the buttons below are enabled again for a retry.
                        GlobalPM.Instance.RollbackCheckpoint();
                        XtraMessageBox.Show("Issue Creating Receiving Documents");
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true, "btnCreateReceiving_Click", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2586);
                    GlobalPM.Instance.RollbackCheckpoint();
                    XtraMessageBox.Show(ex.Message);
                }
                // After a success all three buttons stay disabled; after a failure or an exception
                // they are enabled again.
                btnExit.Enabled = !_receivingCreated;
                btnCreateReceiving.Enabled = !_receivingCreated;
                btnBuildStoreQuantities.Enabled = !_receivingCreated;
            }
        }

        /// <summary>
        /// Generate the Receiving Number
        /// </summary>
        /// <returns>Receiving Number.</returns>
        private string GenerateReceivingNum()
        {
            // Joins the store abbreviation, "-REC-" and the sequence value. For example,
            // abbreviation "AB" and sequence 1005 give "AB-REC-1005".
            return $"{GlobalPM.Instance.InvGroup.StoreAbvName}-REC-{this.GetAndIncrementNextReceivingSequenceNum()}";
        }

        public long GetAndIncrementNextReceivingSequenceNum()
        {
            // 1001 is returned when the query gives no rows, gives no value that parses, or
            // throws.
            long num = 1001;

            try
            {
                // Fills the InvGroupNextId script template with "RECEIVING" and the current
                // InvGroupId.
                string commandText =
                    string.Format(
                        Properties.SqlScripts.Default.InvGroupNextId, "RECEIVING",
                        GlobalPM.Instance.InvGroupId);

                // Builds a type at run time around an int, so the passthrough query's rows can be
                // loaded as DynamicEntity results.
                Type dynType = EntityTools.CreateType(
                    typeof(int),
                    "ReceivingSequenceNumType",
                    LoggingService.Instance, 
                    GlobalPM.Instance.LoggingLevel);

                var pquery = new PassthruRdbQuery(dynType, commandText);
                var idVals = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(pquery);

                if (idVals != null)
                {
                    if (idVals.Count > 0)
                    {
                        // Reads the first column of every row and keeps the last value that parses
                        // as a long. For example, rows 1004 and 1005 give 1005.
                        foreach (var idVal in idVals)
                        {
                            var nextNum = idVal.ItemArray?.Any() == true ? idVal.ItemArray.FirstOrDefault() : null;
                            if (nextNum != null)
                            {
                                if (long.TryParse(nextNum.ToString(), out long tNum))
                                    num = tNum;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and the current value of num is returned, which is 1001
                // unless a row had already been parsed.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "GetAndIncrementNextReceivingSequenceNum", "C:\\SVN 2_5\\RT2_5-ALPHA\\HeadOffice2_5\\ProductCreation\\AddNewProduct.cs", 2628);
            }

            return num;
        }
    }
}
