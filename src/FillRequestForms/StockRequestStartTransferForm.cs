/*
 * Builds a dialog that turns one destination store's fill requests into inventory transfers from
 * other stores. The constructor merges the requests per product, loads each product's on-hand
 * quantity in every other inventory group, and binds one StockRequestTransferViewModel row per
 * product and source store to the pivot grid. The user sets QtyToTransfer by editing cells or with
 * the two context-menu commands. Each of these caps a row at its source's on-hand quantity and at
 * what other stores have not already taken of the product's request. CreateTransfers then writes
 * one Transfer per source store, marks or splits the original fill requests, and saves everything
 * under a persistence checkpoint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IdeaBlade.Persistence;
using RT2_5.Models;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraPivotGrid;
using HeadOffice2_5.ViewModels;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models.Interfaces;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.FillRequestForms
{
    public partial class StockRequestStartTransferForm : XtraForm
    {
        /// <summary>
        /// Supplies the running transfer sequence number used to name each new Transfer.
        /// </summary>
        private CreateTransferViewModel _vm;
        /// <summary>
        /// The fill requests passed in by the caller; the code treats the first one's store as the
        /// destination for all of them.
        /// </summary>
        private List<FillRequestViewModel> _fillRequests;
        /// <summary>
        /// One row per product and source store. It is the list bound to the pivot grid, so a
        /// drill-down row's ListSourceRowIndex is an index into this list. Replacing or reordering
        /// it without rebinding would make the edit and menu handlers touch the wrong rows.
        /// </summary>
        private List<StockRequestTransferViewModel> _transferData;
        /// <summary>
        /// Order type stamped on each created transfer; CreateTransfers falls back to 1 when it is
        /// null.
        /// </summary>
        private OrderType _orderType;
        /// <summary>
        /// Set by the constructor when no other store holds any requested product; the Load handler
        /// reads it to close the form at once.
        /// </summary>
        private bool _closeForm;
        /// <summary>
        /// Builds every transfer row before the form is shown. Failures in the lookup are logged,
        /// not rethrown, so the form can still open with whatever rows were built.
        /// </summary>
        public StockRequestStartTransferForm(List<FillRequestViewModel> fillRequests)
        {
            // Must run first, because the code below writes to lblStoreName and bsTransferData,
            // which it creates.
            InitializeComponent();

            _vm = new CreateTransferViewModel();
            _fillRequests = fillRequests;
            _transferData = new List<StockRequestTransferViewModel>();

            try
            {
                // The destination store name and inventory group come from the first request only.
                string storeName = _fillRequests.FirstOrDefault().StoreName;
                long storeInvGroup = _fillRequests.FirstOrDefault().InvGroupId;
                lblStoreName.Text = $"Create Transfer(s) to Destination Store: {storeName}";

                // Requests for the same product are merged so each product appears once. Example:
                // two requests for one product, for 3 and 5, become one model with QtyRequested 8
                // that keeps both request ids.
                var uniqueFillRequests = _fillRequests.GroupBy(x => x.ProductId);
                var distinctFillRequests = new List<FillRequestViewModel>();
                foreach (var fr in uniqueFillRequests)
                {
                    var firstFr = fr.FirstOrDefault();
                    var fillRequestGuids = fr.ToList().Select(i => i.Id);
                    var newDistFillReqItem = new FillRequestViewModel(firstFr, fr.Sum(x => x.QtyRequested));
                    newDistFillReqItem.FillRequestIds.AddRange(fillRequestGuids);
                    distinctFillRequests.Add(newDistFillReqItem);
                }

                // Product ids used in the In clause, so one query fetches stock for every
                // requested product.
                var distinctFillRequestsSkuIds = uniqueFillRequests.Select(x => x.First().ProductId).ToList();

                using (var vq = new EntityServices.Services.ViewInvStoreQtyService())
                {
                    var query = new RdbQuery(typeof(RT2_5.Models.viewInvStoreQty));
                    query.AddClause(viewInvStoreQtyDataRow.ProductIdEntityColumn, EntityQueryOp.In, distinctFillRequestsSkuIds);
                    // Excludes the destination's own inventory group, so every returned row is a
                    // possible source store.
                    query.AddClause(viewInvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.NE, storeInvGroup);
                    
                    var invQtysInOtherStores = vq.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // With no source rows, the constructor returns here and skips the order-type
                    // lookup and binding. The flag makes the Load handler close the form.
                    if (invQtysInOtherStores.Count == 0)
                    {
                        XtraMessageBox.Show("There are no stores that can fulfill this request!", "No Fulfillment options", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _closeForm = true;
                        return;
                    }

                    foreach (var item in invQtysInOtherStores)
                    {
                        // Each inventory row is paired with the merged request for its product.
                        // Rows for the same product in different stores therefore carry the same
                        // fill-request ids.
                        var fr = distinctFillRequests.Find(x => x.ProductId == item.ProductId);
                        var stockRequestTransferViewModel = new StockRequestTransferViewModel(fr, item);
                        stockRequestTransferViewModel.FillRequestIds = fr.FillRequestIds;
                        _transferData.Add(stockRequestTransferViewModel);

                    }

                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


            // Runs even after a failure above, because it sits outside the try block.
            EntityList<OrderType> orderTypes = new EntityList<OrderType>();
            orderTypes.AddRange(GetOrderTypes());
            // Picks the order type whose Id equals 6; it stays null if no such type was loaded.
            _orderType = orderTypes.FirstOrDefault(o => o.Id.Equals(6));

            // Binding happens only after _transferData is filled, so the grid's list row indexes
            // line up with the list.
            bsTransferData.DataSource = _transferData;


        }
        /// <summary>
        /// Loads the active order types for the current company; on any exception it logs and
        /// returns null.
        /// </summary>
        private EntityList<OrderType> GetOrderTypes()
        {

            try
            {
                EntityList<OrderType> orderTypes = new EntityList<OrderType>();

                using (var vos = new EntityServices.Services.OrderTypeService())
                {
                    var query = new RdbQuery(typeof(OrderType));
                    query.AddClause(OrderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(OrderTypeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);


                    orderTypes = vos.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, query
                                                        , QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }

                return orderTypes;

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Setting DialogResult to Cancel closes a form shown with ShowDialog and saves nothing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Validates a typed QtyToTransfer value and writes the capped amount back into every
        /// underlying row of the edited cell.
        /// </summary>
        private void pivotTransferData_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Edits to other fields are ignored.
            if (e.DataField.FieldName == "QtyToTransfer")
            {
                try
                {
                    decimal newQtyToTransfer = 0;
                    // A null or unparsable editor value leaves newQtyToTransfer at 0, because
                    // TryParse sets its out value to 0 on failure.
                    decimal.TryParse(e.Editor.EditValue?.ToString(), out newQtyToTransfer);

                    // The drill-down lists the bound rows summarised in the edited cell; SetValue
                    // on it writes into those rows.
                    var dataSource = e.CreateDrillDownDataSource();
                    for (int i = 0; i < dataSource.RowCount; i++)
                    {
                        var listRowIndex = dataSource[i].ListSourceRowIndex;
                        var item = _transferData[listRowIndex];
                        // A source with nothing on hand can ship nothing. The return ends
                        // processing of any further rows in the cell.
                        if (item.SourceOnHandQty <= 0)
                        {
                            dataSource.SetValue(i, fieldQtyToTransfer, 0m);
                            return;
                        }
                        // Unallocated is the request left over after the same product's transfers
                        // from every other source inventory group.
                        var otherStoreItems = _transferData.Where(x => x.SourceInvGroupId != item.SourceInvGroupId).ToList();
                        var itemsSkus = otherStoreItems.Where(x => x.ProductId == item.ProductId).ToList();
                        var qtyAllocated = itemsSkus.Sum(s => s.QtyToTransfer);
                        // Example: requested 10, another store already set to 6, so unallocated is
                        // 4 and a typed 8 is lowered to 4.
                        var qtyUnallocated = item.QtyRequested - qtyAllocated;
                        if (newQtyToTransfer > qtyUnallocated)
                        {
                            newQtyToTransfer = qtyUnallocated;
                        }

                        // The whole request is already covered by other stores, so this row is
                        // forced to 0.
                        if (qtyUnallocated <= 0)
                        {
                            dataSource.SetValue(i, fieldQtyToTransfer, 0m);
                            return;
                        }
                        else
                        {
                            // Continuing the example, on-hand 3 is below 4, so the row gets 3;
                            // with on-hand 5 it would keep 4.
                            if (item.SourceOnHandQty < newQtyToTransfer)
                            {
                                dataSource.SetValue(i, fieldQtyToTransfer, item.SourceOnHandQty);
                                return;
                            }
                            else
                            {

                                // The capped value stays in newQtyToTransfer, so later rows in the
                                // same cell start from it.
                                dataSource.SetValue(i, fieldQtyToTransfer, newQtyToTransfer);
                            }

                        }

                    }

                }
                catch (Exception ex)
                {
                    EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
            }
        }

        /// <summary>
        /// Sets each row of the focused cell to the largest amount it can ship, then refreshes the
        /// grid to show the new totals.
        /// </summary>
        private void shipMaxForThisItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // The focused cell is set to the right-clicked cell by the MouseDown handler
                // before this menu opens.
                var pos = pivotTransferData.Cells.FocusedCell;
                PivotDrillDownDataSource dataSource = pivotTransferData.CreateDrillDownDataSource(pos.X, pos.Y);
                if (dataSource.RowCount > 0)
                {
                    for (int i = 0; i < dataSource.RowCount; i++)
                    {
                        var listRowIndex = dataSource[i].ListSourceRowIndex;
                        var item = _transferData[listRowIndex];
                        var newQtyToTransfer = item.QtyRequested;
                        // A row with no stock gets 0, and the return skips the rest of the cell's
                        // rows.
                        if (item.SourceOnHandQty <= 0)
                        {
                            dataSource.SetValue(i, fieldQtyToTransfer, 0m);
                            return;
                        }

                        if (item.QtyRequested > item.SourceOnHandQty)
                        {
                            newQtyToTransfer = item.SourceOnHandQty;
                        }

                        var otherStoreQtys = _transferData.Where(x => x.SourceInvGroupId != item.SourceInvGroupId && x.ProductId == item.ProductId);

                        // Unallocated is the request less what other source groups already send
                        // for this product.
                        var qtyUnallocated = item.QtyRequested - otherStoreQtys.Sum(s => s.QtyToTransfer);

                        if (qtyUnallocated <= 0)
                        {
                            dataSource.SetValue(i, fieldQtyToTransfer, 0m);
                            continue;
                        }
                        else
                        {
                            // The row gets the smaller of unallocated and on-hand. Example:
                            // requested 10, other stores 4, on-hand 5, so unallocated is 6 and the
                            // row gets 5.
                            newQtyToTransfer = qtyUnallocated;
                            if (qtyUnallocated > item.SourceOnHandQty)
                            {
                                newQtyToTransfer = item.SourceOnHandQty;
                            }
                            dataSource.SetValue(i, fieldQtyToTransfer, newQtyToTransfer);

                        }



                    }
                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Runs even after a logged exception, so the grid always shows the current row values.
            pivotTransferData.RefreshData();
        }

        /// <summary>
        /// Applies the same maximum-ship rule as the item command, but to every product row whose
        /// source store name matches the focused cell's store.
        /// </summary>
        private void shipMaxForThisStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var pos = pivotTransferData.Cells.FocusedCell;
                PivotDrillDownDataSource dataSource = pivotTransferData.CreateDrillDownDataSource(pos.X, pos.Y);
                if (dataSource.RowCount > 0)
                {
                    // The first underlying row of the focused cell decides which store is meant.
                    var listRowIndex = dataSource[0].ListSourceRowIndex;
                    var sourceStoreName = _transferData[listRowIndex].SourceStoreName;
                    // The rows come straight from _transferData, not the drill-down. Their
                    // QtyToTransfer is written directly, so the later RefreshData is what makes
                    // the grid show it.
                    var itemsFromThisStore = _transferData.Where(x => x.SourceStoreName == sourceStoreName).ToList();
                    foreach (var item in itemsFromThisStore)
                    {
                        var newQtyToTransfer = item.QtyRequested;
                        if (item.SourceOnHandQty <= 0)
                        {
                            item.QtyToTransfer = 0;
                            continue;
                        }

                        if (item.QtyToTransfer > item.SourceOnHandQty)
                        {
                            newQtyToTransfer = item.SourceOnHandQty;
                        }

                        // Rows are handled in list order. Each one sees the allocations already
                        // made to other stores, including any made earlier in this loop.
                        var otherStoreQtys = _transferData.Where(x => x.SourceInvGroupId != item.SourceInvGroupId && x.ProductId == item.ProductId);

                        var qtyUnallocated = item.QtyRequested - otherStoreQtys.Sum(s => s.QtyToTransfer);

                        if (qtyUnallocated <= 0)
                        {
                            item.QtyToTransfer = 0;
                            continue;
                        }
                        else
                        {
                            // The row gets the smaller of unallocated and on-hand stock; with
                            // nothing unallocated it was set to 0 above.
                            newQtyToTransfer = qtyUnallocated;
                            if (qtyUnallocated > item.SourceOnHandQty)
                            {
                                newQtyToTransfer = item.SourceOnHandQty;
                            }
                            item.QtyToTransfer = newQtyToTransfer;

                        }

                    }



                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


            // Needed because the loop above changed the bound objects behind the grid's back.
            pivotTransferData.RefreshData();

        }

        private void btnCreateTransfer_Click(object sender, EventArgs e)
        {
            CreateTransfers();
        }
        /// <summary>
        /// Writes every positive QtyToTransfer as transfers, marks or splits the matching fill
        /// requests, and saves all of it in one call. Failure anywhere rolls back the checkpoint
        /// and leaves the dialog open.
        /// </summary>
        private void CreateTransfers()
        {
            // Tracks whether BeginCheckpoint completed, so the catch block rolls back only a
            // checkpoint that exists.
            bool checkpointBegun = false;
            try
            {
                var logMessage = "btnCreateTransfer Clicked";
                GlobalPM globalPM = GlobalPM.Instance;

                // Start Checkpoint
                globalPM.PersistenceManager.BeginCheckpoint();
                checkpointBegun = true;

                //Create and save Transfers for each source Store
                var transferData = _transferData.Where(x => x.QtyToTransfer > 0).ToList();
                // One group per source inventory group; each group becomes one Transfer.
                var transferStores = transferData.GroupBy(x => x.SourceInvGroupId);
                // Collects transfers, details, changed requests and split-off requests, so a
                // single save covers them all.
                var ents = new EntityList<Entity>();
                var fillRequests = new List<FillRequestViewModel>();
                // Keeps only the details, so the fill-request pass can total shipped quantity per
                // product.
                var saveTransferDetails = new EntityList<TransferDetail>();

                logMessage += $"{Environment.NewLine}Stores To Create Transfers From: {transferStores.Count()}";

                foreach (var store in transferStores)
                {
                    var transferItemsForThisStore = store.Where(x => x.QtyToTransfer > 0).ToList();
                    if (transferItemsForThisStore.Count > 0)
                    {

                        var transferItem = transferItemsForThisStore.FirstOrDefault();

                        // Create Transfer
                        long sourceInvGroup = transferItem.SourceInvGroupId;
                        // The receiver is the destination store's inventory group carried on the
                        // row, and the source is the row's source group.
                        long receiverInvGroupId = transferItem.InvGroupId;
                        // Takes and advances the sequence number for each transfer, before
                        // anything is saved.
                        string transferNumString = $"Transfer-{_vm.GetAndIncrementNextTransferSequenceNum()}";
                        logMessage = $"{logMessage}{Environment.NewLine}Creating Transfer: {transferNumString} from {transferItem.StoreName}";
                        Transfer transfer = Transfer.Create(globalPM.PersistenceManager, globalPM.CompanyCode,
                                                                                transferNumString, sourceInvGroup, receiverInvGroupId, globalPM.Employee, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        transfer.FreightCost = 0;
                        transfer.OrderCost = 0;
                        transfer.TotalCosts = 0;
                        transfer.TransferDateTime = DateTime.Now;
                        // Uses the loaded order type, or 1 when _orderType is null.
                        transfer.TransferTypeId = _orderType?.Id ?? 1;
                        ents.Add(transfer);

                        // Create Transfer Details
                        foreach (var item in transferItemsForThisStore)
                        {
                            // Get ViewProduct
                            var vp = EntityTools.GetViewProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), item.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            // A detail is created for the transfer for every row in the store
                            // group, one per product.
                            TransferDetail transferDetail = TransferDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transfer, item.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            // Each detail fills exactly one quantity field. The int cast drops any
                            // fraction of a non-UOM quantity, so 3.7 becomes 3.
                            transferDetail.QtyRequested = item.IsUOM ? 0 : (int)item.QtyToTransfer;
                            transferDetail.UOMQtyRequested = item.IsUOM ? item.QtyToTransfer : 0;

                            // Order cost adds quantity times the product's average cost. Example:
                            // 4 units at 2.50 add 10 to OrderCost.
                            transfer.OrderCost += (item.IsUOM ? transferDetail.UOMQtyRequested : transferDetail.QtyRequested) * vp.AverageCost;
                            ents.Add(transferDetail);
                            saveTransferDetails.Add(transferDetail);
                        }

                        // FreightCost stays 0, so TotalCosts equals OrderCost here.
                        transfer.TotalCosts = transfer.OrderCost + transfer.FreightCost;


                    }
                }


                // Groups details across all source stores by product, so each product's fill
                // requests are settled once against the total shipped.
                var transferSkuGroups = saveTransferDetails.GroupBy(i => i.ProductId).ToList();

                foreach (var group in transferSkuGroups)
                {
                    var transferItems = transferData.Where(i => i.ProductId == group.Key);
                    // Distinct is needed because rows for the same product in different stores
                    // share the same request ids.
                    var fillRequestGuids = transferItems.SelectMany(i => i.FillRequestIds).Select(i => i).Distinct().ToList();
                    var fillRequestsToProcess = GetFillRequestsByIds(fillRequestGuids);

                    // Since each detail set only one of its two fields, this adds up the product's
                    // shipped quantity. Example: 4 from one store and 3 from another give 7.
                    var qtyRequestedForTransfer = group.Sum(i => i.QtyRequested + i.UOMQtyRequested);

                    var firstDetail = group.FirstOrDefault();
                    // The product's first detail decides whether requests are drawn down by their
                    // UOM or unit quantity.
                    var requestIsUOM = firstDetail.UOMQtyRequested > 0;
                    decimal qtyLeftToFill = qtyRequestedForTransfer;

                    foreach (var fr in fillRequestsToProcess)
                    {
                        // Once the shipped total is used up, the remaining requests for the
                        // product stay unprocessed.
                        if (qtyLeftToFill <= 0)
                        {
                            break;
                        }
                        // The size of a request is taken as the sum of its two quantity fields.
                        var frRequestedQty = fr.UOMQtyRequested + fr.QtyRequested;

                        // A request that fits wholly inside the remaining quantity is marked
                        // processed and its quantity is taken off qtyLeftToFill. Requests are used in the
                        // order GetFillRequestsByIds returns them.
                        if (frRequestedQty <= qtyLeftToFill)
                        {
                            fr.IsProcessed = true;
                            ents.Add(fr);

                            if (requestIsUOM)
                            {
                                // Only the field matching requestIsUOM is subtracted.
                                qtyLeftToFill -= fr.UOMQtyRequested;
                            }
                            else
                            {
                                qtyLeftToFill -= fr.QtyRequested;
                            }

                        }
                        else
                        {
                            // The request is larger than what remains to allot, so it is split:
                            // the original keeps exactly the remaining quantity and is marked
                            // processed, while a new request carries the rest. Example: request
                            // 10, qtyLeftToFill 4 gives the original 4 (processed) and a new request for 6.
                            // After this, qtyLeftToFill is zero and later requests for the product stay
                            // untouched.
                            var newFr = FillRequest.Create(GlobalPM.Instance.PersistenceManager, fr.CompanyCode, fr.InvGroupId, fr.WorkstationId, fr.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (requestIsUOM)
                            {

                                var newQty = fr.UOMQtyRequested - qtyLeftToFill;
                                fr.UOMQtyRequested = qtyLeftToFill;
                                newFr.UOMQtyRequested = newQty;
                                ents.Add(newFr);

                            }
                            else
                            {
                                var newQty = fr.QtyRequested - qtyLeftToFill;
                                // The int casts drop any fraction in the non-UOM split.
                                fr.QtyRequested = (int)qtyLeftToFill;
                                newFr.QtyRequested = (int)newQty;
                                ents.Add(newFr);
                            }

                            fr.IsProcessed = true;

                            ents.Add(fr);
                            qtyLeftToFill = 0;
                        }
                    }
                }

                // One save for every collected entity; the result wrapper or its SaveResult may be
                // null.
                var saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(ents, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (saveResultWrapper?.SaveResult != null && saveResultWrapper.SaveResult.Ok)
                {
                    // Setting DialogResult to OK closes a form shown with ShowDialog and reports
                    // success to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("Issue Creating Transfers, No entities were saved." + System.Environment.NewLine + saveResultWrapper?.SaveResult?.Exception?.Message);
                    // Undoes the checkpoint begun above, then returns with the form still open.
                    GlobalPM.Instance.RollbackCheckpoint();
                    return;
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // An exception may come before BeginCheckpoint finished, in which case there is
                // nothing to roll back.
                if (checkpointBegun)
                {
                    GlobalPM.Instance.RollbackCheckpoint();
                }
                XtraMessageBox.Show("Issue Creating Transfers, No entities were saved." + System.Environment.NewLine + ex.Message);
            }


        }
        /// <summary>
        /// Fetches the fill requests with the given ids using one In query; on an exception it logs
        /// and returns an empty list, so no requests are marked.
        /// </summary>
        private EntityList<FillRequest> GetFillRequestsByIds(List<long> fillRequestIds)
        {
            try
            {
                RdbQuery q = new RdbQuery(typeof(FillRequest));
                q.AddClause(FillRequestDataRow.IdEntityColumn, EntityQueryOp.In, fillRequestIds);
                return GlobalPM.Instance.GetEntities<FillRequest>(q);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return new EntityList<FillRequest>();
            }
        }

        private void pivotTransferData_CellClick(object sender, PivotCellEventArgs e)
        {

        }

        /// <summary>
        /// Moves focus to the right-clicked cell so the context-menu commands act on the cell under
        /// the mouse.
        /// </summary>
        private void pivotTransferData_MouseDown(object sender, MouseEventArgs e)
        {
            // Left and other buttons keep the grid's normal focus behaviour.
            if (e.Button != MouseButtons.Right) return;

            PivotGridHitInfo hitInfo = pivotTransferData.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.HitTest == PivotGridHitTest.Cell)
            {
                System.Reflection.PropertyInfo prop = pivotTransferData.GetType().GetProperty("ViewInfo", System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Instance);
        		DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo viewInfo = prop.GetValue(pivotTransferData, null) as DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo;

                // FocusedCell takes a point of column index and row index, which the menu handlers
                // read back.
                pivotTransferData.Cells.FocusedCell = new Point(hitInfo.CellInfo.ColumnIndex, hitInfo.CellInfo.RowIndex);
            }
        }

        /// <summary>
        /// Colours SourceOnHandQty cells to match the legend: no stock, low stock or high stock.
        /// Other cells keep the default drawing.
        /// </summary>
        private void pivotTransferData_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
        {
            

            // Starts from the cell's normal back brush; each coloured branch replaces it.
            Brush br = e.Appearance.GetBackBrush(e.GraphicsCache);
            Rectangle r = e.Bounds;

            if (e.DataField == fieldSourceOnHandQty)
            {
                var colorBack = false;
                var cellVal = e.GetCellValue(fieldSourceOnHandQty);
                // A null cell value falls through to default drawing.
                if (cellVal != null)
                {
                    decimal.TryParse(cellVal.ToString(), out decimal onHand);
                    // On-hand of zero or less gets the No Stock colour.
                    if (onHand <= 0)
                    {
                        br = e.GraphicsCache.GetSolidBrush(Color.FromArgb(255, 192, 192));
                        colorBack = true;
                    }
                    else
                    {

                        // Adds SurplusQty over the rows behind the cell. The cast needs each
                        // stored value to be a boxed decimal. A total of zero or less gives Low
                        // Stock, and a positive total gives High Stock.
                        decimal totalSurplus = 0;
                        var ds = e.CreateDrillDownDataSource();
                        for (int i = 0; i < ds.RowCount; i++)
                        {
                            var row = ds[i];
                            var surplus = (decimal)row[fieldSurplusQty.FieldName];
                            totalSurplus += surplus;

                        }

                        if (totalSurplus <= 0)
                        {
                            br = e.GraphicsCache.GetSolidBrush(Color.FromArgb(255, 255, 192));
                            colorBack = true;
                        }
                        else
                        {
                            br = e.GraphicsCache.GetSolidBrush(Color.FromArgb(192, 255, 192));
                            colorBack = true;
                        }


                    }
                    if (colorBack)
                    {
                        // Draws a border, fills one pixel inside it, and draws the text four more
                        // pixels in.
                        e.GraphicsCache.DrawRectangle(System.Drawing.Pens.DimGray, r);

                        r.Inflate(-1, -1);
                        e.GraphicsCache.FillRectangle(br, r);

                        r.Inflate(-4, -4);

                        e.Appearance.DrawString(e.GraphicsCache, e.DisplayText, r);

                        // Handled stops the grid from drawing the cell again over this custom
                        // drawing.
                        e.Handled = true;
                    }
                }


            }


        }
        /// <summary>
        /// For description, SKU and store name fields set to Custom summary, the cell value comes
        /// from PivotGridTools.CustomSummary_ShowUnique; other custom fields are left unset.
        /// </summary>
        private void pivotTransferData_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string name = e.DataField.FieldName;
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField == fieldDescription || e.DataField == fieldSkuExtended || e.DataField == fieldSourceStoreName)
                    e.CustomValue = PivotGridTools.CustomSummary_ShowUnique(e, e.DataField.FieldName);
            }
        }

        /// <summary>
        /// Closes the form right after loading when the constructor found no source stores.
        /// </summary>
        private void StockRequestStartTransferForm_Load(object sender, EventArgs e)
        {
            if (_closeForm)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void pivotTransferData_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            // Check if the field is fieldSourceOnHandQty
            if (e.DataField == fieldSourceOnHandQty && e.Value is decimal)
            {
                // Example: 12.000 is shown as "12", and 2.5 as "2.50".
                decimal value = (decimal)e.Value;

                // Check if the value has no decimal places
                if (decimal.Truncate(value) == value)
                {
                    // Display whole number
                    e.DisplayText = value.ToString("F0");
                }
                else
                {
                    // Display with two decimal places
                    e.DisplayText = value.ToString("F2");
                }
            }
            
        }
    }
}
