/*
 * A tile menu of product and inventory tasks that shows or hides tiles and then either asks its
 * host to change screens or opens a modal dialog. The constructor sets tile visibility once, from
 * employee permissions, the number of inventory groups in the company and a debug setting.
 * Navigation tiles raise SendMessage with a ScreenChangeEnum value and a null payload, and the
 * host decides what to show. Dialog tiles create the form in a using block, so it is disposed as
 * soon as ShowDialog returns. Some handlers catch exceptions and log them, some also show the
 * message, and the rest let exceptions reach the caller.
 */
using DevExpress.XtraEditors;
using HeadOffice2_5.Bundle;
using HeadOffice2_5.Exports;
using HeadOffice2_5.Imports;
using HeadOffice2_5.InvStoreQuantityForms;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.SerialNumbers;
using HeadOffice2_5.Wizards;
using RT2_5.Models;
using RT_CoreUi.Forms.TransferForms;
using System;
using System.Drawing;
using System.Linq;

namespace HeadOffice2_5.UserControls
{
    public partial class ProductOptions : XtraUserControl
    {
        /// <summary>
        /// Set in the constructor and read only by tileCreateTransfer_ItemClick, which passes it to
        /// SelectInvGroupsForTransfer and to both AddNewTransfer constructors.
        /// </summary>
        private Icon _icon = null;
        /// <summary>
        /// Starts with an empty handler, so raising it with no subscriber does nothing. Every call
        /// in this class passes null as the second argument, so subscribers get only the target
        /// screen.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate (ScreenChangeEnum a, object b) { };

        /// <summary>
        /// Tile visibility is worked out here only once. A permission change after construction
        /// does not update the tiles until a new instance is built. The promotion, coupon and
        /// quantity-adjustment handlers check their permission again on click.
        /// </summary>
        public ProductOptions(System.Drawing.Icon icon)
        {
            InitializeComponent();

            _icon = icon;

            // This value does not last: the EDIT_PRODUCT_DETAILS check further down sets
            // tileManageBundles.Visible again, and that later value is the one that holds.
            tileManageBundles.Visible = true;
            // Group transfers need a second inventory group, so the tile is hidden when the
            // company has zero or one. For example, Count() of 1 gives 1 <= 1 and hides the tile,
            // while 2 groups leave the tile as the designer set it.
            if (GlobalPM.Instance.CompanyInfo.InvGroups.Count() <= 1)
            {
                tileGroupTransfers.Visible = false;
            }

            // Serial-number quantity adjustment is shown only when the UseDebugFeatures setting is
            // on, whatever the employee's permissions.
            tileSerialNumberQtyAdjust.Visible = Configuration.DebugSettings.Default.UseDebugFeatures;

            tileManagePromotions.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANAGE_PROMOS");
            tileManageCoupons.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANAGE_COUPONS");
            // Five tiles share the CAN_MANUALLY_ADJUST_QTY permission: quantity adjustment,
            // defective management, RMA viewing, the quick-scan tool and the lite store
            // adjustment.
            tileQtyAdjustment.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANUALLY_ADJUST_QTY");
            tileManageDefective.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANUALLY_ADJUST_QTY");
            tileItemViewRMA.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANUALLY_ADJUST_QTY");
            tilePiQuickScan.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANUALLY_ADJUST_QTY");
            tileItemLiteQtyAdjustment.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MANUALLY_ADJUST_QTY");
            

            // EDIT_PRODUCT_DETAILS gates the next ten tiles, which cover product modification,
            // catalogue structure (departments, categories, subcategories, brands, bundles, SKU
            // groups) and bulk price and min/max updates.
            tileProductModifications.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileSkuGroupConfig.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileManageDepartments.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileManageCategories.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileSubCategory.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileManageBrands.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            // This is the assignment that fixes whether tileManageBundles is shown.
            tileManageBundles.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileStoreMinMaxPriceUpdate.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileBulkMinMaxUpdates.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            tileProductUpdateImport.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");

            // CREATE_NEW_PRODUCT gates both product-creation routes: the file importer and the
            // bulk creation dialog.
            tileProductImporter.Visible = GlobalPM.Instance.EmployeeHasPermission("CREATE_NEW_PRODUCT");
            tileBELRELIO.Visible = GlobalPM.Instance.EmployeeHasPermission("CREATE_NEW_PRODUCT");

            // CREATE_MODIFY_TRANSFER shows the tile for new transfers and the defective-transfer
            // list. The transfer list and in-transit tiles are not tied to any permission here.
            tileCreateTransfer.Visible = GlobalPM.Instance.EmployeeHasPermission("CREATE_MODIFY_TRANSFER");
            tileViewDefectiveTransfers.Visible = GlobalPM.Instance.EmployeeHasPermission("CREATE_MODIFY_TRANSFER");
        }

        private void tileViewProduct_ItemClick(object sender, TileItemEventArgs e)
        {
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ViewProduct, null); }
        }

        /// <summary>
        /// Opens the product import dialog. The dialog result is not used, and nothing on this
        /// control is refreshed afterwards.
        /// </summary>
        private void tileItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            using (ProductImporter dialog = new Imports.ProductImporter())
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileInvStoreQtyList_ItemClick(object sender, TileItemEventArgs e)
        {
            // The constant -7 is passed to the audit viewer exactly as written. How the viewer
            // reads it is decided inside ViewInvStoreQtyAudits.
            using (ViewInvStoreQtyAudits auditsPopup = new ViewInvStoreQtyAudits(-7))
            {
                auditsPopup.ShowDialog();
            }
            return;
        }
        /// <summary>
        /// Opens the vendor import dialog and ignores its result.
        /// </summary>
        private void tileItem2_ItemClick(object sender, TileItemEventArgs e)
        {
            using (VendorImporter dialog = new Imports.VendorImporter())
            {
                dialog.ShowDialog();
            }
            return;
        }

        /// <summary>
        /// A transfer is built in two modal steps: first choose where it goes, then edit it in
        /// AddNewTransfer. Both steps run inside one try, so an error in either step is logged and
        /// its message is shown to the user.
        /// </summary>
        private void tileCreateTransfer_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Employees with CAN_MODIFY_ANY_TRANSFER choose both the source and the
                // destination inventory group. Everyone else only chooses a direction, and
                // AddNewTransfer is built with a different constructor.
                if (GlobalPM.Instance.EmployeeHasPermission("CAN_MODIFY_ANY_TRANSFER"))
                {
                    using (SelectInvGroupsForTransfer dialog = new SelectInvGroupsForTransfer(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.GetQueryStrategy(),
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.ExCoreInfo,
                        _icon))
                    {
                        var dlResult = dialog.ShowDialog();
                        // SourceId and DestinationId are read only after OK. Cancelling the group
                        // selection ends the handler without opening the transfer editor.
                        if (dlResult == System.Windows.Forms.DialogResult.OK)
                        {
                            using (AddNewTransfer transferPopup = new AddNewTransfer(
                                dialog.SourceId,
                                dialog.DestinationId,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.ExCoreInfo,
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.GetQueryStrategy(),
                                _icon))
                            {
                                var transferResult = transferPopup.ShowDialog();

                                // An OK result from the transfer editor triggers nothing here, so
                                // any refresh of transfer lists has to happen elsewhere.
                                if (transferResult == System.Windows.Forms.DialogResult.OK)
                                { 
                                }
                            }
                        }
                    }
                }
                else
                {
                    using (TransferDirectionForm dialog = new TransferDirectionForm())
                    {
                        var dlDialogResult = dialog.ShowDialog();
                        if (dlDialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            using (AddNewTransfer transferPopup = new AddNewTransfer(
                                dialog.Inbound == false,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.ExCoreInfo,
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.GetQueryStrategy(),
                                _icon))
                            {
                                var transferResult = transferPopup.ShowDialog();

                                if (transferResult == System.Windows.Forms.DialogResult.OK)
                                { 
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The false argument goes to LogException unchanged. After logging, the raw
                // exception message is shown in a DevExpress message box.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }


        private void tileTransferList_ItemClick(object sender, TileItemEventArgs e)
        {
            // Hands navigation to the host by asking for the transfer list screen.
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.TransferList, null); }
        }

        private void tileViewInTransitQuantities_ItemClick(object sender, TileItemEventArgs e)
        {
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ViewInTransitQuantities, null); }
        }

        private void tileViewComapnyQuantities_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Opens the company-wide on-hand quantities popup with 0 as its constructor
                // argument. Failures are logged and shown to the user.
                using (OnHandQuantitiesFilterable productOHPopup = new OnHandQuantitiesFilterable(0))
                {
                    productOHPopup.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void tileBulkMinMaxUpdates_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // The OK result of the bulk min/max form is tested but leads to no action.
                // Exceptions are logged and shown.
                using (BulkProductMinMaxUpdate minMaxUpdateForm = new BulkProductMinMaxUpdate())
                {
                    var result = minMaxUpdateForm.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    { }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This tile opens BulkInvStoreQuantityModifications. It is not wrapped in a try, so
        /// exceptions from the dialog reach the caller.
        /// </summary>
        private void tileStoreMinMaxPriceUpdate_ItemClick(object sender, TileItemEventArgs e)
        {
            using (BulkInvStoreQuantityModifications dialog = new BulkInvStoreQuantityModifications())
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileProductModifications_ItemClick(object sender, TileItemEventArgs e)
        {
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ProductModificationOptions, null); }
        }

        private void tileUpdateProductStyle_ItemClick(object sender, TileItemEventArgs e)
        {
            // The wizard is opened with an empty string as its only argument.
            using (AddToProductStyleWizard dialog = new AddToProductStyleWizard(""))
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileManagePromotions_ItemClick(object sender, TileItemEventArgs e)
        {
            // Permission is checked again at click time, so a hidden tile that is clicked through
            // code still does nothing without CAN_MANAGE_PROMOS.
            if (GlobalPM.Instance.EmployeeHasPermission("CAN_MANAGE_PROMOS"))
            {
                if (SendMessage != null) { SendMessage(ScreenChangeEnum.ManagePromotions, null); }
            }
        }

        private void tileQtyAdjustment_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (GlobalPM.Instance.EmployeeHasPermission("CAN_MANUALLY_ADJUST_QTY"))
                {
                    // Zero means that no group was chosen. It stays 0 when InvGroupSelection is
                    // cancelled, or when it returns OK with InvGroupId 0, and then the adjustment
                    // form is skipped.
                    long invGroupId = 0;
                    string storeName = string.Empty;
                    using (InvGroupSelection dialog = new InvGroupSelection())
                    {
                        var dlResult = dialog.ShowDialog();
                        if (dlResult == System.Windows.Forms.DialogResult.OK)
                        {
                            invGroupId = dialog.InvGroupId;
                            storeName = dialog.StoreName;
                        }
                    }

                    if (invGroupId != 0)
                    {
                        // The chosen group id and store name are passed together, so the
                        // adjustment form works on the group the user just picked.
                        using (QuantityAdjustmentForm dialog = new QuantityAdjustmentForm(invGroupId, storeName))
                        {
                            var dlResult = dialog.ShowDialog();
                            if (dlResult == System.Windows.Forms.DialogResult.OK)
                            { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only logs. Unlike the transfer handler, no message box is shown, so the user
                // sees the dialog close with no error text.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileManageCoupons_ItemClick(object sender, TileItemEventArgs e)
        {
            // Like promotions, coupon management checks CAN_MANAGE_COUPONS again before asking the
            // host to change screens.
            if (GlobalPM.Instance.EmployeeHasPermission("CAN_MANAGE_COUPONS"))
            {
                if (SendMessage != null) { SendMessage(ScreenChangeEnum.ManageCoupons, null); }
            }
        }

        private void tileProductExport_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the product export dialog modally and ignores its result.
            using (ProductExporter dialog = new Exports.ProductExporter())
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileViewDefectiveTransfers_ItemClick(object sender, TileItemEventArgs e)
        {
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ViewDefectiveTransfers, null); }
        }

        private void tileManageDefective_ItemClick(object sender, TileItemEventArgs e)
        {
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ManageDefectiveProducts, null); }
        }

        private void tileItemViewRMA_ItemClick(object sender, TileItemEventArgs e)
        {
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ViewRMADocuments, null); }
        }

        /// <summary>
        /// The department, category, subcategory and color list handlers share one pattern: show
        /// the list modally, and log any exception without telling the user.
        /// </summary>
        private void tileManageDepartments_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (DepartmentList dialog = new DepartmentList())
                {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return;
        }

        private void tileManageProductStatuses_ItemClick(object sender, TileItemEventArgs e)
        {
            // Product statuses are opened without a try block and without a permission check.
            using (ManageProductStatuses dialog = new ManageProductStatuses())
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileManageCategories_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (CategoryList dialog = new CategoryList())
                {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return;
        }

        private void tileSubCategory_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (SubCategoryList dialog = new SubCategoryList())
                {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return;
        }

        private void tileColorList_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (ColorList dialog = new ColorList())
                {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return;
        }

        private void tileManageBrands_ItemClick(object sender, TileItemEventArgs e)
        {
            // Brand management has no try block, so exceptions from ManageBrands reach the caller.
            using (ManageBrands dialog = new ManageBrands())
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileAutoTransfer_ItemClick(object sender, TileItemEventArgs e)
        {
        }

        /// <summary>
        /// Opens bulk product creation. Errors are logged and their message is shown, as in the
        /// transfer handler.
        /// </summary>
        private void tileBELRELIO_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (ProductCreation.BulkProductCreation dialog = new ProductCreation.BulkProductCreation())
                {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void tileManageBundles_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // The bundle dialog's OK result leads to no action. Exceptions are only logged.
                using (ManageBundles dialog = new ManageBundles())
                {
                    var result = dialog.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    { }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileSkuGroupConfig_ItemClick(object sender, TileItemEventArgs e)
        {
            using (SkuGroupConfiguration dialog = new SkuGroupConfiguration())
            {
                // The size is set before ShowDialog so that the dialog opens at the size returned
                // by GetPopupFormScreenSize(0.8M, 0.8M) rather than its designer size.
                dialog.Size = RT_CoreUi.Utilities.PopupFormUtilities.GetPopupFormScreenSize(0.8M, 0.8M);
                var result = dialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                { }
            }
        }

        private void tilePiQuickScan_ItemClick(object sender, TileItemEventArgs e)
        {
            // Asks the host for the ShowPiTool screen, which is the target of the quick-scan tile.
            if (SendMessage != null) { SendMessage(ScreenChangeEnum.ShowPiTool, null); }
        }

        private void tileProductUpdateImport_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the product update importer modally. There is no exception handling, and the
            // result is ignored.
            using (ProductUpdater dialog = new ProductUpdater())
            {
                dialog.ShowDialog();
            }
            return;
        }

        private void tileSerialNumberQtyAdjust_ItemClick(object sender, TileItemEventArgs e)
        {
            // BeginCheckpoint runs before the inventory group is chosen, so the checkpoint covers
            // everything that SerialNumberQtyAdjustForm saves through the shared
            // PersistenceManager.
            try
            {
                //save a checkpoint so we can roll back if necessary
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

                long invGroupId = 0;
                string storeName = string.Empty;
                using (InvGroupSelection dialog = new InvGroupSelection())
                {
                    var dlResult = dialog.ShowDialog();
                    if (dlResult == System.Windows.Forms.DialogResult.OK)
                    {
                        invGroupId = dialog.InvGroupId;
                        storeName = dialog.StoreName;
                    }
                }

                // The form runs only for a non-zero group id, the same sentinel rule used by the
                // manual quantity adjustment.
                if (invGroupId != 0)
                {
                    using (SerialNumberQtyAdjustForm serialNumberFrm = new SerialNumberQtyAdjustForm(invGroupId))
                    {
                        var dlResult = serialNumberFrm.ShowDialog();
                        // Any result other than OK, including closing the window, calls
                        // RollbackCheckpoint so the changes made while the form was open are
                        // undone. An OK result keeps them.
                        if (dlResult == System.Windows.Forms.DialogResult.OK)
                        {
                        }
                        else
                        { 
                            //no ok button. rollback any changes.
                            GlobalPM.Instance.RollbackCheckpoint(); 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only. The exception is not shown to the user.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return;
        }

        private void tileItemLiteQtyAdjustment_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Unlike the full adjustment, the lite store adjustment is opened directly, with
                // no group selection step and no checkpoint. Its errors are only logged.
                using (StoreQuantityAdjustment dialog = new StoreQuantityAdjustment())
                {
                    var dlResult = dialog.ShowDialog();
                    if (dlResult == System.Windows.Forms.DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return;
        }
    }
}
