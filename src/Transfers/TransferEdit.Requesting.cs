/*
 * Handles the cancel, request and ship actions of the transfer edit form, working through the
 * shared persistence manager in GlobalPM and the transfer and stock services. A shipped transfer
 * is cancelled on a background worker after confirmation. An unshipped one is marked cancelled
 * directly and saved through SaveChangesAndCloseForm. Requesting opens a checkpoint and lets
 * ProcessTransferRequest flag the transfer and copy requested quantities onto its detail rows,
 * then either saves and closes or rolls the checkpoint back. The _eList field collects the
 * entities to be saved, and _transfer is rebuilt from the reloaded entity after each change so
 * later steps see the new state.
 */
#region Imports

using System;
using System.IO;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using RT2_5.Models;
using EntityServices;
using EntityServices.Services;

using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using QBDCls;

#endregion

namespace HeadOffice2_5.Transfers
{
    public partial class TransferEdit : XtraForm
    {
        #region OnClick

        /// <summary>
        /// Picks the cancel path from the view model's state: a shipped transfer needs its stock
        /// put back and goes to bgwCancel, while any other transfer only needs its cancelled flag
        /// set.
        /// </summary>
        private void btnCancelTransfer_Click(object sender, EventArgs e)
        {
            #region Shipped Validator

            if (_transfer.IsShipped)
            {
                var sMessage = "Cancelling this transfer will put the shipped quantities back into the stock of the source store. Continue?";

                if (XtraMessageBox.Show(sMessage, @"Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The progress panel is shown before the worker starts, so the user sees
                    // activity while it runs off the UI thread; this method returns at once and
                    // does not wait for the worker.
                    progressPanel3.Show();
                    bgwCancel.RunWorkerAsync();
                }
                return;
            }
            #endregion
            else
            {
                // An unshipped transfer that is already cancelled is left as it is, with no
                // prompt.
                if (_transfer.IsCanceled) return;

                var sMessage = "Are you sure you want to cancel this transfer?";

                if (XtraMessageBox.Show(sMessage, @"Confirm Cancel", MessageBoxButtons.YesNo) !=
                    DialogResult.Yes) return;

                try
                {
                    // A fresh list is created so that only the reloaded transfer is handed to the
                    // save, not entities left over from an earlier action.
                    _eList = new EntityList<Entity>();

                    using (var transferService = new TransferService())
                    {
                        // The transfer is reloaded by id from the persistence manager, so the flag
                        // is set on the tracked entity that will be saved rather than on the view
                        // model.
                        var transfer = transferService.GetById(GlobalPM.Instance.PersistenceManager, _transfer.Id, LoggingService.Instance, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);

                        transfer.IsCanceled = true;

                        _eList.Add(transfer);

                        // The view model is rebuilt from the changed entity, so _transfer reports
                        // IsCanceled from here on.
                        _transfer = new TransferViewModel(transfer, _printerLayout, true);
                    }

                    // The second argument is false here, while the request path passes true.
                    SaveChangesAndCloseForm("Cancelled", false);
                }
                catch (Exception exception)
                {
                    // The exception is logged and not rethrown.
                    LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                }
            }
        }

        #endregion

        #region Stock

        /// <summary>
        /// Finds the stock row for one product in one inventory group, optionally narrowed by
        /// extended SKU. It creates a new row when the query returns an empty list, and returns
        /// null when disconnected or when the query or the creation throws.
        /// </summary>
        private InvStoreQty GetStoreQty(long productId, string skuExtended, long invGroupId)
        {
            #region Validation

            try
            {
                using (var storeQtyService = new InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        return null;
                    }

                    var rdbQuery = new RdbQuery(typeof(InvStoreQty));

                    // An empty skuExtended leaves the SKU out of the filter, so the lookup matches
                    // on group and product only and FirstOrDefault takes the first of any rows
                    // found.
                    if (skuExtended != "") rdbQuery.AddClause(InvStoreQty.SkuExtendedEntityColumn, EntityQueryOp.EQ, skuExtended);

                    rdbQuery.AddClause(InvStoreQty.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

                    rdbQuery.AddClause(InvStoreQty.ProductIdEntityColumn, EntityQueryOp.EQ, productId);

                    var el = storeQtyService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, rdbQuery, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);

                    // Only a non-null list with no rows leads to creation; for example, product 42
                    // with no row in group 7 yields a new row created with five zero numeric
                    // arguments.
                    if (el != null ? !el.Any() : false)
                    {
                        try
                        {
                            return
                                InvStoreQty.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                                                invGroupId, productId, skuExtended, 0, 0, 0, 0, 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                        catch (Exception exception)
                        {
                            LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);

                            return null;
                        }
                    }

                    return el.FirstOrDefault();
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);

                return null;
            }

            #endregion
        }

        #endregion

        #region Request

        /// <summary>
        /// A persistence checkpoint is opened first so that a failed ProcessTransferRequest can be
        /// rolled back, leaving the cached entities as they were before the request.
        /// </summary>
        private void TransferRequested()
        {
            //Save the current state and then make the changes
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

            bool requestResult = ProcessTransferRequest();

            if (requestResult)
            {
                SaveChangesAndCloseForm("Requested", true);
            }
            else
                GlobalPM.Instance.RollbackCheckpoint();
        }

        /// <summary>
        /// Returns false without changing data if the view model shows the transfer as shipped or
        /// cancelled, or if the connection is lost before either stock lookup. Otherwise it creates
        /// and saves new entities, fetches stock rows for the detail products in the source and
        /// destination groups, then marks the transfer requested and copies quantities.
        /// </summary>
        private bool ProcessTransferRequest()
        {
            string timingMessage = @"ProcessTransferRequest Timing:";
            DateTime st = DateTime.Now;
            DateTime tmrMessage = DateTime.Now;
            bool processResult;

            if (_transfer.IsShipped)
                return false;

            if (_transfer.IsCanceled)
                return false;

            try
            {
                // CreateNewEntities must succeed before anything else, and its entities are saved
                // at once with SaveChanges(3), before the request flag and quantities are set.
                if (!CreateNewEntities()) return false;
                GlobalPM.Instance.SaveChanges(3);

                // The list is replaced after that save so it holds only the transfer and the
                // detail rows changed below.
                _eList = new EntityList<Entity>();

                // Each stage resets tmrMessage and appends its elapsed milliseconds on a new line
                // to timingMessage, which is traced once at the end.
                tmrMessage = DateTime.Now;
                timingMessage += string.Format(@"{0}Get TransferDetails Total Milliseconds: {1}",
                    Environment.NewLine, DateTime.Now.Subtract(tmrMessage).TotalMilliseconds);

                //Get the store qty
                tmrMessage = DateTime.Now;
                EntityList<InvStoreQty> sqtys = new EntityList<InvStoreQty>();
                using (var storeQtyService = new InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        return false;
                    }

                    // Both stock lookups pass the product ids of all view-model details in one
                    // list and read from the data source before the cache.
                    sqtys = storeQtyService.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, _transfer.TransferDetails.Select(x => x.ProductId).ToList(), _transfer.SourceInvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel, 3);
                }
                timingMessage += string.Format(@"{0}Get InvStoreQtys Source Total Milliseconds: {1}",
                                    Environment.NewLine, DateTime.Now.Subtract(tmrMessage).TotalMilliseconds);

                tmrMessage = DateTime.Now;
                var destqtys = new EntityList<InvStoreQty>();
                using (var storeQtyService = new InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        return false;
                    }

                    destqtys = storeQtyService.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, _transfer.TransferDetails.Select(x => x.ProductId).ToList(), _transfer.DestinationInvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel, 3);
                }
                timingMessage += string.Format(@"{0}Get InvStoreQtys Destination Total Milliseconds: {1}",
                    Environment.NewLine, DateTime.Now.Subtract(tmrMessage).TotalMilliseconds);

                //Get the Transfer
                tmrMessage = DateTime.Now;

                using (var transferService = new TransferService())
                {
                    // The header is reloaded with the manager's current query strategy, and
                    // IsRequested is set on that tracked entity.
                    var transfer = transferService.GetById(GlobalPM.Instance.PersistenceManager, _transfer.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    transfer.IsRequested = true;

                    _eList.Add(transfer);

                    var transferDetails = new EntityList<TransferDetail>();

                    using (var transferDetailService = new TransferDetailService())
                    {
                        transferDetails = transferDetailService.GetByTransferId(GlobalPM.Instance.PersistenceManager, _transfer.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        //Update the requested amount
                        foreach (var item in transferDetails)
                        {
                            // Each stored detail is matched to the view-model detail whose
                            // TransferDetailId equals its Id; a stored row without a match keeps
                            // its previous requested quantities.
                            var vmDetail =
                                _transfer.TransferDetails.FirstOrDefault(
                                    f => f.TransferDetailId.Equals(item.Id));

                            if (vmDetail != null)
                            {
                                // Both the integer quantity and the unit-of-measure quantity
                                // entered on the form are copied onto the stored row.
                                item.QtyRequested = vmDetail.Quantity_Int;

                                item.UOMQtyRequested = vmDetail.UOMQty;

                                // The Contains check keeps a row from being queued twice in the
                                // save list.
                                if (!_eList.Contains(item))
                                {
                                    _eList.Add(item);
                                }
                            }
                        }
                    }

                    // The view model is rebuilt from the updated entity so _transfer reports
                    // IsRequested before the caller saves.
                    _transfer = new TransferViewModel(transfer, _printerLayout, true);
                }

                timingMessage += string.Format(@"{0}Get Transfer Header Total Milliseconds: {1}",
                  Environment.NewLine, DateTime.Now.Subtract(tmrMessage).TotalMilliseconds);

                //Log the timing info
                LoggingService.Instance.LogTrace(timingMessage, GlobalPM.Instance.LoggingLevel);

                processResult = true;
            }
            catch (Exception exception)
            {
                // Any exception is logged and turned into false, so TransferRequested rolls the
                // checkpoint back instead of saving.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                processResult = false;
            }

            return processResult;
        }

        #endregion

        #region Shipping

        /// <summary>
        /// Opens a checkpoint and keeps the outcome of ProcessTransferShip in _shippingResult;
        /// unlike TransferRequested, this method itself neither saves nor rolls back.
        /// </summary>
        private void TransferShip()
        {
            //Save the current state and then make the changes

            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

            _shippingResult = ProcessTransferShip();
        }


        #endregion
    }
}
