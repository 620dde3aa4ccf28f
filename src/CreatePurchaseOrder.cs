/*
 * Runs a Windows Forms dialog that builds a purchase order for a selected vendor, holding the
 * order lines in _vm.ProductsToOrder, which the gvProductsOnOrder grid shows. Lines come from
 * three places: the vendor product list dialog, a quantity file imported on bgwImportCounts, and a
 * style search handed to bgwProcessStyles; each path ends by refreshing the grid and calling
 * RefreshCounts to recompute the totals. Saving runs CreatePO on bgwCreatePO, and its completion
 * handler then either rolls back the persistence checkpoint or saves every added and modified
 * entity and prints the order. LockUI disables the inputs while background work runs, and closing
 * the form saves the grid layout and asks before discarding any unsaved lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Device.Location;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5
{
    public partial class CreatePurchaseOrder : XtraForm
    {
        /// <summary>
        /// Creates a stock Inventory Store Quantity Audit. Unless its not being created from
        /// incrimenting a quantity, this method will always increment.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="invGroupId"></param>
        /// <param name="invStoreQtyId"></param>
        /// <param name="productId"></param>
        /// <param name="workstationId"></param>
        /// <param name="productVendorId"></param>
        /// <param name="quantity"></param>
        /// <param name="averageCost"></param>
        /// <param name="catalogPrice"></param>
        /// <returns></returns>
        private InvStoreQtyAudit CreateAuditRecord(
            long companyCode,
            long invGroupId,
            long invStoreQtyId,
            long productId,
            long workstationId,
            long? productVendorId,
            decimal quantity,
            decimal previousQty,
            decimal averageCost,
            decimal catalogPrice,
            QuantityTypeEnums qtyType,
            QuantityChangedReasonEnums reason)
        {
            // The audit parameters take the company, workstation and employee from
            // GlobalPM.Instance. The incoming quantity and previousQty go only into the UOM_
            // fields, while Quantity and PreviousQty are set to 0 and Increment is fixed to true.
            // Any exception is logged and turned into a null return, so callers must check for
            // null.
            try
            {
                //Set the audit parameters.
                var invStoreQtyAuditParams = new InvStoreQtyAuditParams(GlobalPM.Instance.CompanyCode)
                {
                    InvGroupId = invGroupId,
                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                    ProductId = productId,
                    ProductVendorId = null,
                    InvStoreQtyId = invStoreQtyId,
                    Quantity = 0,
                    PreviousQty = 0,
                    Increment = true,
                    QtyType = (long)qtyType,
                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                    ReasonId = (long)reason,
                    DocType = "Purchase Order",
                    AverageCost = averageCost,
                    CatalogPrice = catalogPrice,
                    UOM_Quantity = quantity,
                    UOM_PreviousQty = previousQty
                };

                //Create the audit entity.
                var invStoreQtyAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager,
                    invStoreQtyAuditParams,
                    LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);

                return invStoreQtyAudit;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }

        }

        /// <summary>
        /// Prints the purchase order using a given "purchase order" entity. This
        /// method uses GlobalPM.Instance.GetPurchaseOrderPrinterLayout to locate a layout.
        /// </summary>
        /// <param name="purchaseOrder"></param>
        private void PrintPurchaseOrder(PurchaseOrder purchaseOrder)
        {
            // The layout is looked up on every print. DialogResult is set to OK only when the
            // print call reports success, and on a modal form that closes the dialog.
            var ExCoreInfo = GlobalPM.Instance.ExCoreInfo;
            var purchaseOrderLayout = GlobalPM.Instance.GetPurchaseOrderPrinterLayout();
            if (PurchaseOrderOperations.PrintPurchaseOrder(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.Workstation,
                GlobalPM.Instance.GetQueryStrategy(),
                purchaseOrder,
                LoggingService.Instance,
                ExCoreInfo,
                purchaseOrderLayout))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancelPO_Click(object sender, EventArgs e)
        {
           Close();
        }



        private void RefreshCounts()
        {
            // A null _vm or an empty list shows zero in both labels. A null ProductsToOrder list
            // does not pass the empty test, because null == false is false, so it reaches the sums
            // and the resulting exception is logged by the catch. For example, lines of 3 at cost
            // 2.50 and 1 at cost 4.00 give a quantity of 4 and a total of 11.50, and that total is
            // also stored in _vm.TotalCost.
            try
            {

                if (_vm is null || _vm.ProductsToOrder?.Any() == false)
                {
                    lblOrderQty.Text = decimal.Zero.ToString("C");
                    lblOrderTotal.Text = decimal.Zero.ToString("C");
                }
                else
                {
                    var totalQty = _vm.ProductsToOrder.Sum(i => i.Quantity);
                    var cost = _vm.ProductsToOrder.Sum(i => i.Cost * i.Quantity);
                    lblOrderQty.Text = totalQty.ToString();
                    lblOrderTotal.Text = cost.ToString("C");
                    _vm.TotalCost = cost;

                    gvProductsOnOrder.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        private void btnAddFromProductList_Click(object sender, EventArgs e)
        {
            try
            {
                // A vendor is required because the product list dialog is built from
                // _selectedVendor. On failure the catch hides the progress panel and unlocks the
                // UI so the form is not left disabled.
                if (_selectedVendor == null)
                {
                    XtraMessageBox.Show("No Vendor Selected!", "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                ShowProductVendorList();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Error loading Vendor Product list. Error: " + ex.Message,
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                progressPanel1.Hide();
                LockUI(false);
            }
        }

        private void PersistenceManager_GetEntitiesCompleted(object sender,
            GetEntitiesCompletedEventArgs e)
        {
            // Only a completion carrying the _syncToken Guid as its UserState is handled, so
            // unrelated fetches on the shared persistence manager are ignored. The handler
            // detaches itself before showing the list, so it runs once for each subscription.
            if (e.UserState is Guid)
            {
                var guid = (Guid)e.UserState;
                if (_syncToken.Equals(guid))
                {
                    LockUI(false);
                    GlobalPM.Instance.PersistenceManager.GetEntitiesCompleted -=
                        PersistenceManager_GetEntitiesCompleted;
                    progressPanel1.Hide();

                    ShowProductVendorList();
                }
            }
        }

        private void ShowProductVendorList()
        {
            // Each product chosen in the dialog is wrapped in a VendorProductOrderViewModel and
            // passed to AddItemSafely. Totals are recalculated once after the loop instead of once
            // per item, and the elapsed milliseconds are logged.
            using (VendorProductList vendorProductList = new VendorProductList(_selectedVendor, _vm.InvGroupId))
            {
                if (vendorProductList.ShowDialog() == DialogResult.OK)
                {
                    DateTime inserttiming = DateTime.Now;


                    var productsToAdd = vendorProductList.Products.ToList();
                    for (int counter = 0; counter < productsToAdd.Count; counter++)
                    {
                        var item = vendorProductList.Products[counter];
                        var viewModel = new VendorProductOrderViewModel(item);
                        AddItemSafely(viewModel);
                    }

                    RefreshCounts();
                    LoggingService.Instance.LogTrace($"Adding {productsToAdd.Count} items to PO Total Milliseconds: {DateTime.Now.Subtract(inserttiming).TotalMilliseconds}", GlobalPM.Instance.LoggingLevel);

                }
            }
            // These two steps run even when the dialog was cancelled, so the grid and the
            // case-quantity review always reflect the current list.
            gvProductsOnOrder.RefreshData();
            ReviewProductsForCaseRequirments();
        }

        /// <summary>
        /// The argument means lock: true disables the buttons, the grid and the text fields, and
        /// false enables them again.
        /// </summary>
        private void LockUI(bool v)
        {
            btnAddFromProductList.Enabled = !v;
            btnCancelPO.Enabled = !v;
            btnImportQuantities.Enabled = !v;
            gcProductsOnOrder.Enabled = !v;
            btnSaveAndPrint.Enabled = !v;
            txtInternalNotes.Enabled = !v;
            txtPOMessage.Enabled = !v;
            txtPurchaseOrderNum.Enabled = !v;
            txtStoreName.Enabled = !v;
            txtVendorName.Enabled = !v;
            txtWorkstation.Enabled = !v;

        }

        private void menuDeleteRow_Click(object sender, EventArgs e)
        {
            Console.WriteLine(sender.GetType());
            RemoveRow();
        }

        private void RemoveRow()
        {
            // The focused row handle is converted to a data source index because sorting or
            // filtering in the view makes the two differ. A negative index, as with no focused row
            // or a group row, leaves the list unchanged.
            var rowHandle = gvProductsOnOrder.FocusedRowHandle;
            var dataSourceRowIndex = gvProductsOnOrder.GetDataSourceRowIndex(rowHandle);
            if (dataSourceRowIndex < 0) return;
            _vm.ProductsToOrder.RemoveAt(dataSourceRowIndex);
            gvProductsOnOrder.RefreshData();
            RefreshCounts();
        }

        #region Save Users Layout

        private void CreatePurchaseOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid layout is saved first, so it is kept even when the user then cancels the
            // close.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductsOnOrder, gvProductsOnOrder.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            // With lines on the order, Yes clears the view model and vendor and closes with
            // Cancel, while No sets e.Cancel to keep the form open.
            if (_vm?.ProductsToOrder?.Any() == true)
            {
                var confirm = XtraMessageBox.Show("Are you sure you want to cancel? There are unsaved changes.",
                    "Confirm Cancel", MessageBoxButtons.YesNo);
                if (confirm == DialogResult.Yes)
                {
                    _vm.Cleanup();
                    _selectedVendor = null;
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Handle Selection Changed

        private void lookupPOStatus_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // The chosen status id is parsed from the value. An id of 3 also resets the order date
            // to today, in both the view model and the date editor, before the matching status
            // entity is stored.
            if (e.Value != null)
            {
                var id = Int64.Parse(e.Value?.ToString());
                if (id == 3)
                {
                    _vm.OrderDate = DateTime.Today;
                    dateOrderDate.DateTime = _vm.OrderDate ?? DateTime.Today;
                }

                _vm.OrderStatus = _orderStatuses.FirstOrDefault(i => i.Id == (long)e.Value);
            }
        }

        private void dateShipBy_SelectionChanged(object sender, EventArgs e)
        {
            _vm.ShipBy = dateShipBy.DateTime;
        }

        private void dateCancelAfter_SelectionChanged(object sender, EventArgs e)
        {
            _vm.CancelAfter = dateCancelAfter.DateTime;
        }

        private void dateOrderDate_SelectionChanged(object sender, EventArgs e)
        {
            // Only the date part is kept. A date after today forces the PLANNED status and writes
            // its id back to the lookup, so the lookup and _vm stay in step; for example, choosing
            // tomorrow changes the status to PLANNED.
            if (_vm is null) return;

            _vm.OrderDate = dateOrderDate.DateTime.Date;
            if (_vm.OrderDate > DateTime.Today)
            {
                _vm.OrderStatus = _orderStatuses.FirstOrDefault(i => i.Id.Equals((long)OrderStatus.Value.PLANNED));
                lookupPOStatus.EditValue = _vm.OrderStatus.Id;
            }
        }

        private void lookupBillTo_Properties_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // A value that does not parse as a long is ignored. The matching inventory group fills
            // the bill-to fields: null address parts join and trim, so "12 Main" plus a null
            // second line gives "12 Main", and a null city, state or zip becomes "". The label
            // then reads like "City,ST 12345".
            if (long.TryParse(e.Value?.ToString(), out long id))
            {
                _billToInvGroup = _invGroupEntities.FirstOrDefault(i => i.InvGroupId.Equals(id));
                _vm.BillToInvGroupId = _billToInvGroup.InvGroupId;
                _vm.BillToInvGroupName = _billToInvGroup.DisplayName;
                _vm.BillToAddress = (_billToInvGroup.Address1 + " " + _billToInvGroup.Address2).Trim();
                _vm.BillToCity = _billToInvGroup.City ?? "";
                _vm.BillToState = _billToInvGroup.State ?? "";
                _vm.BillToZip = _billToInvGroup.Zip ?? "";

                lblBillToAddress.Text = _vm.BillToAddress;
                lblBillToCityStateZip.Text = _vm.BillToCity + "," + _vm.BillToState + " " + _vm.BillToZip;

                // The chosen group is remembered in user settings, and the Settings.Default.Save()
                // call in bgwCreatePO_RunWorkerCompleted writes it out after a successful order
                // save.
                Settings.Default.BillToInvGroupId = _billToInvGroup.InvGroupId;
            }

        }

        #endregion

        #region "Background Workers

        private void progressPanel1_Click(object sender, EventArgs e)
        {
        }

        private void bgwProductVendorParser_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwProductVendorParser_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        #region Import Counts

        private void btnImportQuantities_Click(object sender, EventArgs e)
        {
            ImportCounts();
        }

        private void ImportCounts()
        {
            try
            {
                // FilterIndex is 1-based, so 2 preselects "All files". RestoreDirectory puts the
                // process's current directory back after the dialog closes.
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = "c:\\";
                    openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        _filePath = openFileDialog.FileName;
                        var totalTime = DateTime.Now;
                        var time = $"Import Counts Process Timing";
                        if (!string.IsNullOrWhiteSpace(_filePath))
                        {
                            // The file is parsed on the UI thread into _importItems. The worker
                            // reads _filePath and _importItems, so both must be set before
                            // RunWorkerAsync. The logged time covers only parsing and starting the
                            // worker, because RunWorkerAsync returns at once. Starting the worker
                            // while it is still busy throws, and the catch logs that.
                            _importItems = FileUtilities.ParseFile<QtyImportRecord>(_filePath,
                                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            progressImportCounts.Show();
                            bgwImportCounts.RunWorkerAsync();
                        }
                        time += $"{Environment.NewLine}Import Counts Total Seconds: {DateTime.Now.Subtract(totalTime).TotalSeconds}";
                        LoggingService.Instance.LogTrace(time, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion

        #region Create Purchase Order

        private void bgwCreatePO_DoWork(object sender, DoWorkEventArgs e)
        {

            DateTime cPOtotalTime = DateTime.Now;
            // CreatePO runs on the worker thread. Its result is kept in _result for the completion
            // handler, which runs on the UI thread and decides whether to save or roll back.
            _result = CreatePO();

            LoggingService.Instance.LogTrace($"bgwCreatePO Total Seconds: {DateTime.Now.Subtract(cPOtotalTime).TotalSeconds}{Environment.NewLine}{_result.Log}", GlobalPM.Instance.LoggingLevel);


        }

        private void bgwCreatePO_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When CreatePO says not to continue, the checkpoint is rolled back so none of its
            // pending entity changes survive, the UI is unlocked, and any warning is shown.
            if (_result.ContinueOn == false)
            {
                progressPanelCreatingPO.Hide();
                GlobalPM.Instance.RollbackCheckpoint();
                LockUI(false);
                Enabled = true;

                if (_result.Warn)
                {
                    XtraMessageBox.Show(_result.WarningMessage);
                }
            }
            else
            {
                DateTime saveTime = DateTime.Now;
                EntityList<Entity> entities = new EntityList<Entity>();
                // Added and modified entities are collected only to check that there is something
                // to save; an empty set stops here with an error and unlocks the form.
                entities.AddRange(GlobalPM.Instance.PersistenceManager.GetEntities(DataRowState.Added));
                entities.AddRange(GlobalPM.Instance.PersistenceManager.GetEntities(DataRowState.Modified));
                try
                {
                    if (entities.Count() == 0)
                    {
                        XtraMessageBox.Show("No items were created to save!", "Issue Creating PO", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        LockUI(false);
                        Enabled = true;
                        progressPanelCreatingPO.Hide();
                        return;
                    }

                    // A null result, NoOperation or Cancelled counts as failure. On success the
                    // cached quantities are dropped, the settings are written, the view model is
                    // cleared, the order is announced and printed, and the dialog closes with OK.
                    var save = GlobalPM.Instance.SaveChanges(3);
                    if (save != null && (save != SaveResult.NoOperation && save != SaveResult.Cancelled))
                    {
                        GlobalPM.Instance.RemoveQuantitiesFromCache();
                        Settings.Default.Save();
                        _vm.Cleanup();
                        _logStringCreatePO +=
                            $"{Environment.NewLine}Final Save Total Milliseconds: {DateTime.Now.Subtract(saveTime).TotalMilliseconds}";
                        LoggingService.Instance.LogTrace(_logStringCreatePO, GlobalPM.Instance.LoggingLevel);

                        XtraMessageBox.Show("Purchase order " + _purchaseOrder.PONumber);
                        PrintPurchaseOrder(_purchaseOrder);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // On failure the form stays open with its lines intact, so the user can
                        // try saving again.
                        string msg = "<size=20>Issue saving order " + _purchaseOrder.PONumber + "</size>" +
                                     Environment.NewLine + "<size=15>Please try saving again.</size>";
                        string caption = "<size=20>Save Failed</size>";
                        XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    XtraMessageBox.Show("<size=20>" + ex.Message + "</size>", "Save Failed", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                // Whether the save succeeded, failed or threw, the UI is unlocked and the progress
                // panel hidden.
                LockUI(false);
                Enabled = true;
                progressPanelCreatingPO.Hide();
            }
        }

        private void bgwCreatePO_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker's UserState object is shown as the panel's description text.
            progressPanelCreatingPO.Description = $@"{e.UserState}";
        }

        #endregion

        #region Process Imported Counts

        private void bgwImportCounts_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                // The distinct SKUs from the file are looked up for the selected vendor in a
                // single query instead of one query per line.
                using (viewProductVendorSimpleService viewProductVendorSimpleService =
                    new viewProductVendorSimpleService())
                {
                    DateTime productInfoTime = DateTime.Now;
                    var skuExtendedList = _importItems.Select(x => x.SkuExtended).Distinct()
                        .ToList();
                    EntityList<viewProductVendorSimple> prodInfos = viewProductVendorSimpleService.GetBySkuExtendedList(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        _selectedVendor.VendorId,
                        skuExtendedList,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // Import lines whose SKU has no match, or whose match is a null entity, are
                    // skipped without notice. Each match becomes an order line with the file's
                    // quantity. A SKU that appears more than once in the file is passed to
                    // AddItemSafely once for each occurrence. An exception here reaches the
                    // completion handler as e.Error.
                    foreach (var item in _importItems.ToList())
                    {
                        var pvInfo = prodInfos.Find(x => x.ProductSkuExtended == item.SkuExtended);
                        if (pvInfo != null && !pvInfo.IsNullEntity)
                        {
                            var viewModel = new VendorProductOrderViewModel(pvInfo, decimal.Zero, 0, 0, _canSeeCost);
                            viewModel.Quantity = item.Quantity;
                            AddItemSafely(viewModel);
                        }
                    }

                    LoggingService.Instance.LogTrace($"{Environment.NewLine}Get Product Info Total Seconds: {DateTime.Now.Subtract(productInfoTime).TotalSeconds}",
                   GlobalPM.Instance.LoggingLevel);
                }

            }
        }

        private void bgwImportCounts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressImportCounts.Description = $@"{e.UserState}";
        }

        private void bgwImportCounts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After an error the grid, totals and case review are still refreshed, so any lines
            // added before the failure are shown.
            progressImportCounts.Hide();

            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Error importing counts. Error: " + e.Error.Message,
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                gvProductsOnOrder.RefreshData();
                RefreshCounts();
                ReviewProductsForCaseRequirments();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion

        private void groupAddress_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtWorkstation_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPurchaseOrderNum_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtStoreName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lblWorkstation_Click(object sender, EventArgs e)
        {

        }

        private void gvProductsOnOrder_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void btnViewStylesOnly_Click(object sender, EventArgs e)
        {
            // The buttons are disabled while the style search is open. Cancelling calls UnlockUI,
            // while OK keeps them disabled, stores the chosen styles in _selectedItems for
            // bgwProcessStyles and shows the progress panel.
            btnViewStylesOnly.Enabled = false;
            btnImportQuantities.Enabled = false;
            btnCancelPO.Enabled = false;
            btnSaveAndPrint.Enabled = false;
            btnAddFromProductList.Enabled = false;

            using (PurchaseOrderForms.SearchStyles searchStyles = new PurchaseOrderForms.SearchStyles(_vm.VendorName, _vm.VendorId, _vm.InvGroupName))
            {
                if (searchStyles.ShowDialog() == DialogResult.OK)
                {
                    _selectedItems = searchStyles.SelectedStyleItems;
                    progressPanel1.Show();
                    bgwProcessStyles.RunWorkerAsync();
                }
                else
                {
                    UnlockUI();
                }
            }
        }
    }
}
