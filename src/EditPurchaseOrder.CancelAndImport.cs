/*
 * Handles status changes, cancellation, store-quantity lookup and importing order quantities from
 * a file for the purchase-order editor form. Cancelling reverses each OnOrder quantity audit
 * linked to the order and writes a matching audit. It then saves the order, the audits and the
 * store quantities in one batch and closes the form with DialogResult OK, which the status
 * editor's CloseUp handler checks. Importing parses the chosen file on the UI thread into
 * _importItems; a BackgroundWorker then matches SKUs to vendor products and adds rows, and its
 * completion handler refreshes the grid and counts. Closing the form unlocks the order and saves
 * the grid layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using LookUpEdit = DevExpress.XtraEditors.LookUpEdit;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using RT2_5.Models;

namespace HeadOffice2_5
{
    public partial class EditPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the store quantity row for a product and inventory group, or null when the
        /// connection prompt is cancelled, reconnecting fails or any step throws. It looks first in
        /// _invStoreQtyList, then queries the data source, and creates a zero-quantity row when the
        /// query finds none.
        /// </summary>
        private InvStoreQty GetStoreQty(long productId, string sku, long invGroupId, bool retry)
        {
            try
            {
                InvStoreQty storeQty = null;

                // When disconnected, choosing Retry with retry false skips reconnecting and goes
                // on to the lookup below.
                if (!GlobalPM.Instance.ConnectedToPM())
                {
                    if (XtraMessageBox.Show("Not Currently Connected to the Persistence Service. Retry Connection and Continue?", "Retry?",
                            MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                    {
                        if (retry)
                        {
                            try
                            {
                                GlobalPM.Instance.PersistenceManager.Connect();
                            }
                            catch (Exception ex1)
                            {
                                LoggingService.Instance.LogException(ex1, GlobalPM.Instance.ExCoreInfo);
                                return null;
                            }
                            retry = false;
                            // After a successful Connect the method calls itself, so the
                            // connection check and the prompt run again before the lookup.
                            return GetStoreQty(productId, sku, invGroupId, true);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }

                // The cached list is searched first, so a product and group already fetched or
                // created during this session costs no query.
                storeQty =
                    _invStoreQtyList
                        .FirstOrDefault(f => f.ProductId.Equals(productId) && f.InvGroupId.Equals(invGroupId));

                // A null-entity result is treated the same as no match, so both fall through to
                // the data-source query.
                if ((storeQty == null) || storeQty.IsNullEntity)
                {
                    using (var service = new InvStoreQtyService())
                    {
                        RdbQuery query = new RdbQuery(typeof(InvStoreQty));

                        query.AddClause(InvStoreQty.ProductIdEntityColumn, EntityQueryOp.EQ, productId);
                        query.AddClause(InvStoreQty.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

                        // DataSourceThenCache asks the data source first, so a row saved elsewhere
                        // since the cache was filled is still found.
                        var list = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
                            QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                        if (list != null && !list.Any())
                        {
                            try
                            {
                                // No row exists for this product and group, so one is created with
                                // both quantities 0 and added to the cached list; later calls for
                                // the same pair then find it without a query.
                                storeQty =
                                    InvStoreQtyUtil.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                                        invGroupId, productId, sku, 0, 0, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                _invStoreQtyList.Add(storeQty);
                                return storeQty;
                            }
                            catch (Exception ex)
                            {
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                                return null;
                            }
                        }
                        else
                        {
                            // Only rows found in the data source are returned without being added
                            // to _invStoreQtyList, so the next call for the same pair queries
                            // again.
                            storeQty = list.FirstOrDefault();
                            return storeQty;
                        }
                    }
                }
                else
                {
                    return storeQty;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return null;
        }
        /// <summary>
        /// Applies the status chosen in the lookup to the view model, refusing a move from status 3
        /// back to 1 or PLANNED and routing status 6 through the cancel confirmation.
        /// </summary>
        private void lookupPOStatus_CloseUp(object sender, CloseUpEventArgs e)
        {

            if (long.TryParse(e.Value?.ToString(), out var orderStatusId))
            {
                // On Order moved to Open. (This means that the amount ON Order was adjusted)
                if ((orderStatusId == 1 || orderStatusId == (long)OrderStatus.Value.PLANNED) && _orderStatusOnLoad.Id == 3)
                {
                    XtraMessageBox.Show(
                        "Once an Order has been marked as 'OPEN' it cannot be set back to building. On Order Quantities have already been adjusted.");
                    // Puts the editor back on the status the view model still holds, since
                    // _vm.OrderStatus is not changed in this branch.
                    lookupPOStatus.EditValue = _vm.OrderStatus.Id;
                }
                else
                {
                    // Status 6 is the value CancelPOQuestion writes to the order, so picking it in
                    // the lookup runs the full cancellation.
                    if (orderStatusId == 6)
                    {
                        // The cancel dialog saves and closes the form on success. If the user
                        // declines or the save fails, the editor goes back to the held status.
                        CancelPOQuestion();
                        if (DialogResult != DialogResult.OK)
                        {
                            lookupPOStatus.EditValue = _vm.OrderStatus?.Id;
                            return;
                        }
                    }

                    // Moving to status 3 with no order date, or with DateTime.MinValue, stamps
                    // today's date on both the date editor and the view model.
                    if (orderStatusId == 3 && (!_vm.OrderDate.HasValue || _vm.OrderDate.Equals(DateTime.MinValue)))
                    {
                        dateOrderDate.DateTime = DateTime.Today;
                        _vm.OrderDate = dateOrderDate.DateTime;
                    }

                    // An id with no match in _orderStatuses, or a null list, leaves the view
                    // model's status null.
                    _vm.OrderStatus = _orderStatuses?.FirstOrDefault(i => i.Id == orderStatusId);
                }
            }
        }


        /// <summary>
        /// Sums cost times quantity over every line; for lines of 3 at 1.50 and 2 at 4.00 the total
        /// is 12.50, and an empty order gives 0.
        /// </summary>
        private decimal CalculateTotal()
        {
            return _vm.ProductsToOrder.Sum(i => (i.Cost * i.Quantity));

        }

        /// <summary>
        /// Recounts after every cell edit; a failure is shown to the user and logged rather than
        /// thrown out of the grid event.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                RefreshCounts();
            }
            catch (Exception ex1)
            {
                XtraMessageBox.Show(ex1.Message);
                LoggingService.Instance.LogException(ex1, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnCancelPO_Click(object sender, EventArgs e)
        {
            CancelPOQuestion();
        }

        /// <summary>
        /// Asks for confirmation, then cancels the order and undoes its OnOrder quantities. On a
        /// successful save it sets DialogResult OK and closes the form; on No, a failed save or an
        /// exception the form stays open.
        /// </summary>
        private void CancelPOQuestion()
        {
            if (XtraMessageBox.Show("Are you sure you want to cancel this Purchase Order? (This will effect OnOrder counts)", "Cancel Purchase Order?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {

                    EntityList<Entity> saveList = new EntityList<Entity>();

                    _purchaseOrder.OrderStatusId = 6;
                    _purchaseOrder.CancelledDate = DateTime.Now;
                    // An order cancelled before it was ever given an order date takes its create
                    // date.
                    if (!_purchaseOrder.OrderDate.HasValue)
                    {
                        _purchaseOrder.OrderDate = _purchaseOrder.CreateDate;
                    }

                    saveList.AddSafe(_purchaseOrder);

                    // Iterates a snapshot list, so the loop is unaffected by changes to the
                    // collection while it runs.
                    foreach (InvStoreQtyAudit item in _purchaseOrder.InvStoreQtyAudits.ToList())
                    {
                        if (item.QtyTypeId.Equals((long)QuantityTypeEnums.OnOrder))
                        {
                            InvStoreQtyAudit audit = null;

                            // Audits with a positive UOMQtyChanged are reversed against
                            // UOMOnOrderQty; all others are reversed against OnOrderQty using
                            // QuantityChanged.
                            if (item.UOMQtyChanged > 0)
                            {

                                // The audit is built before the subtraction below, so it records
                                // the on-order value as it stood before cancelling.
                                audit = CreateAuditRecord(item.CompanyCode, item.InvGroupId,
                                    item.InvStoreQtyId, item.ProductId, item.ProductVendorId, item.UOMQtyChanged, item.InvStoreQty.UOMOnOrderQty, false, item.AverageCost, item.CatalogPrice,
                                    QuantityTypeEnums.OnOrder, QuantityChangedReasonEnums.OrderCanceled);

                                // For example, an audit with UOMQtyChanged 12 on a store row
                                // holding UOMOnOrderQty 30 leaves 18.
                                item.InvStoreQty.UOMOnOrderQty = item.InvStoreQty.UOMOnOrderQty - item.UOMQtyChanged;
                            }
                            else
                            {
                                audit = CreateAuditRecord(item.CompanyCode, item.InvGroupId,
                                    item.InvStoreQtyId, item.ProductId, item.ProductVendorId, item.QuantityChanged, item.InvStoreQty.OnOrderQty, false, item.AverageCost, item.CatalogPrice,
                                    QuantityTypeEnums.OnOrder, QuantityChangedReasonEnums.OrderCanceled);

                                item.InvStoreQty.OnOrderQty = item.InvStoreQty.OnOrderQty - item.QuantityChanged;
                            }

                            // The cancellation audit keeps the order link but carries no receiving
                            // or transaction link.
                            audit.POId = item.POId;
                            audit.ReceivingId = null;
                            audit.TransactionId = null;

                            saveList.AddSafe(audit);
                            // The store quantity row joins the same save list as the order and
                            // audit, so all changes go through one SaveEntitesSafely call.
                            saveList.AddSafe(item.InvStoreQty);
                        }
                    }

                    var result = GlobalPM.Instance.SaveEntitesSafely(saveList, LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                    // Any save result other than NoOperation or Cancelled is taken as success.
                    if (!result.SaveResult.Equals(SaveResult.NoOperation) &&
                        !result.SaveResult.Equals(SaveResult.Cancelled))
                    {
                        // Cached quantities are dropped because the store on-order values were
                        // just changed.
                        GlobalPM.Instance.RemoveQuantitiesFromCache();

                        LoggingService.Instance.LogInfo($"Purchase Order: {_purchaseOrder.PONumber} has been marked as Cancelled.", GlobalPM.Instance.LoggingLevel);
                        XtraMessageBox.Show($"Purchase Order: {_purchaseOrder.PONumber} has been marked as Cancelled.");

                        // DialogResult OK tells lookupPOStatus_CloseUp that the cancel went
                        // through, and Close triggers FormClosing, which unlocks the order.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        XtraMessageBox.Show($"There was an issue marking {_purchaseOrder.PONumber} as Cancelled. Error:{result.SaveResult.Exception.Message}");
                    }
                }
                catch (Exception ex1)
                {
                    XtraMessageBox.Show(ex1.Message);
                    LoggingService.Instance.LogException(ex1, GlobalPM.Instance.ExCoreInfo);
                }
            }
            else
            {
                return;
            }
        }

        private void lookupBillTo_CloseUp(object sender, CloseUpEventArgs e)
        {

        }

        /// <summary>
        /// Runs on every close, including after a cancel; a failure in unlocking or saving the
        /// layout is logged and does not stop the form from closing.
        /// </summary>
        private void EditPurchaseOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                PurchaseOrderOperations.UnLockPurchaseOrder(GlobalPM.Instance.PersistenceManager, _purchaseOrder,
                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvVendorProductOrderList, gvVendorProductOrderList.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            }
            catch (Exception ex1)
            {
                LoggingService.Instance.LogException(ex1, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnImportQuantities_Click(object sender, EventArgs e)
        {

            ImportCounts();
        }


        /// <summary>
        /// Lets the user pick a file, parses it into _importItems and starts the background worker
        /// that turns the records into order lines. Exceptions here, including starting the worker
        /// while it is still busy, are logged only.
        /// </summary>
        private void ImportCounts()
        {
            try
            {
                string fileContent = string.Empty;

                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = @"c:\";
                    openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    // FilterIndex 2 preselects the "All files" filter.
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //Get the path of specified file
                        _filePath = openFileDialog.FileName;
                        var startTime = DateTime.Now;
                        var diagnostic = "Import Counts Process Timing";

                        if (!string.IsNullOrWhiteSpace(_filePath))
                        {
                            _importItems = FileUtilities.ParseFile<QtyImportRecord>(_filePath, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            progressImportCounts.Show();

                            // RunWorkerAsync returns at once, so the timing logged below covers
                            // parsing and start-up only, not the product matching done by the
                            // worker.
                            bgwImportCounts.RunWorkerAsync();
                        }

                        diagnostic += $"{Environment.NewLine}Import Counts Total Seconds: {DateTime.Now.Subtract(startTime).TotalSeconds}";

                        LoggingService.Instance.LogTrace(diagnostic, GlobalPM.Instance.LoggingLevel);
                    }
                }
                
            }
            catch (Exception ex1)
            {
                LoggingService.Instance.LogException(ex1, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread: fetches vendor products for all distinct SKUs in one query,
        /// then adds one line per import record whose SKU matches. Records with no matching vendor
        /// product are skipped without notice, and an exception here surfaces as e.Error in
        /// RunWorkerCompleted.
        /// </summary>
        private void bgwImportCounts_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                using (viewProductVendorSimpleService service = new viewProductVendorSimpleService())
                {
                    var infoStart = DateTime.Now;
                    // Distinct keeps the query list short when the file repeats a SKU; each
                    // repeated record still gets its own line in the loop below.
                    var skuList = _importItems.Select(x => x.SkuExtended).Distinct().ToList();

                    var prodVendorList = service.GetBySkuExtendedList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _selectedVendor.VendorId, skuList,
                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in _importItems.ToList())
                    {
                        var productVendor =
                            prodVendorList.Find(x => x.ProductSkuExtended == item.SkuExtended);
                        if (productVendor != null && !productVendor.IsNullEntity)
                        {
                            // The line starts from the vendor product with zero cost and counts,
                            // then takes the quantity from the file.
                            var vprod = new VendorProductOrderViewModel(productVendor, 0M, 0, 0, _canSeeCost);

                            vprod.Quantity = item.Quantity;

                            AddItemSafely(vprod);
                        }
                    }

                    LoggingService.Instance.LogTrace($"{Environment.NewLine}Get Product Info Total Seconds: {DateTime.Now.Subtract(infoStart).TotalSeconds}", GlobalPM.Instance.LoggingLevel);
                }
               
            }
        }

        private void bgwImportCounts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hides the progress indicator, reports any worker error, and then refreshes the grid,
        /// counts and case checks anyway, since lines added before the error are already in the
        /// order.
        /// </summary>
        private void bgwImportCounts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            progressImportCounts.Hide();

            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show($"The import did not complete. Error:{e.Error.Message}");
            }

            try
            {

                gvVendorProductOrderList.RefreshData();

                RefreshCounts();

                ReviewProductsForCaseRequirments();

            }
            catch (Exception ex1)
            {
                LoggingService.Instance.LogException(ex1, GlobalPM.Instance.ExCoreInfo);
                return;
            }




        }

        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        private void txtPOMessage_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtInternalNotes_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delegates to Save(false, true); any exception is logged without a message to the user.
        /// </summary>
        private void btnSendInEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Save(false, true);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
