/*
 * Lets the user choose how much of each requested product to pull from every other store into one
 * destination store, then records those choices as transfers. The constructor merges the incoming
 * fill requests by product, queries stock held at other inventory groups, and builds one
 * viewFillRequestTransfer row per product and source; these rows feed a pivot grid with products
 * down the side and source stores across the top. Cell edits and the two context-menu actions
 * clamp QtyToTransfer against what is still requested and what the source has on hand, and the
 * cell painter colours on-hand cells to match the Color Legend. Create Transfers turns positive
 * quantities into Transfer and TransferDetail entities grouped by source, marks covered fill
 * requests processed (splitting any that are only partly covered), and saves everything inside one
 * checkpoint. Every handler indexes _transferData by the pivot's list source row index, so that
 * list must stay the exact object bound to bsTransferData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.ViewInfo;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.FillRequestForms
{
    /// <summary>
    /// Start transfer form
    /// Allows user to review fill request items and choose quantities to transfer
    /// </summary>
    public partial class FillRequestStartTransferForm : DevExpress.XtraEditors.XtraForm
    {
        #region Views
        /// <summary>
        /// Supplies the running sequence number used in each new transfer's "Transfer-n" number.
        /// </summary>
        private CreateTransferViewModel _vm;

        /// <summary>
        /// The fill requests passed in; the first one decides the destination store name and
        /// inventory group for every transfer made here.
        /// </summary>
        List<FillRequestSoViewModel> _fillRequests;
        /// <summary>
        /// One row per product and source inventory group, bound to the pivot in the constructor;
        /// the pivot's ListSourceRowIndex values are positions in this list, so it must not be
        /// replaced or reordered after binding.
        /// </summary>
        List<viewFillRequestTransfer> _transferData;
        #endregion

        #region Entities
        /// <summary>
        /// The active order type with Id 6 for this company, used as each transfer's
        /// TransferTypeId; when it is not found, transfers fall back to type 1.
        /// </summary>
        private OrderType _orderType;
        #endregion

        #region Constructor
        /// <summary>
        /// Fill request start transfer form
        /// </summary>
        /// <param name="fillRequests"></param>
        public FillRequestStartTransferForm(List<FillRequestSoViewModel> fillRequests)
        {
            InitializeComponent();
            _vm = new CreateTransferViewModel();
            _fillRequests = fillRequests;

            // Created before the try so that, if loading fails, the grid still binds to an empty
            // list.
            _transferData = new List<viewFillRequestTransfer>();

            try
            {

                // An empty list makes FirstOrDefault return null, so this throws; the catch logs
                // it, the label keeps "--" and the grid opens empty.
                var destinationStoreName = _fillRequests.FirstOrDefault().StoreName;
                var destinationInvGroupId = _fillRequests.FirstOrDefault().InvGroupId;

                lblStoreName.Text = "Create Transfer(s) to Destination Store: " + destinationStoreName;

                // Merges requests for the same product into one view model whose quantity is their
                // sum, e.g. requests of 4 and 6 become one entry of 10, keeping both Ids in
                // FillRequestIds so both can be marked processed later.
                var fillRequestsGroupedByProduct = _fillRequests.GroupBy(x => x.ProductId);
                List<FillRequestSoViewModel> groupedFillRequests = new List<FillRequestSoViewModel>();
                foreach (var group in fillRequestsGroupedByProduct)
                {
                    var firstItem = group.FirstOrDefault();
                    var fillRequestIds = group.ToList().Select(i => i.Id);

                    var fillRequest = new FillRequestSoViewModel(firstItem, group.Sum(x => x.QtyRequested));
                    fillRequest.FillRequestIds.AddRange(fillRequestIds);
                    groupedFillRequests.Add(fillRequest);


                }

                // One id per distinct product, taken from the group keys, to limit the stock
                // query.
                var productIds = fillRequestsGroupedByProduct.Select(x => x.First().ProductId).ToList();


                using (var svc = new ViewInvStoreQtyService())
                {
                    // Finds stock rows for the requested products at every inventory group except
                    // the destination, so a store is never offered as a source to itself.
                    var qry = new RdbQuery(typeof(viewInvStoreQty));
                    qry.AddClause(viewInvStoreQtyDataRow.ProductIdEntityColumn, EntityQueryOp.In, productIds);
                    //ignore where source is destination
                    qry.AddClause(viewInvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.NE, destinationInvGroupId);
                    EntityList<viewInvStoreQty> otherStoreQtys = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qry, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (viewInvStoreQty item in otherStoreQtys)
                    {
                        // The query was limited to requested product ids, so each stock row is
                        // matched to its merged request; every row for a product then carries the
                        // same set of merged request Ids, whichever source it comes from.
                        var requestmatch = groupedFillRequests.Find(x => x.ProductId == item.ProductId);

                        var vitem = new viewFillRequestTransfer(requestmatch, item);
                        vitem.FillRequestIds = requestmatch.FillRequestIds;
                        _transferData.Add(vitem);
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure anywhere above is only logged; rows added before it remain in the
                // grid.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            //bind details
            var orderTypes = new EntityList<OrderType>();
            orderTypes.AddRange(GetOrderTypes()); //grab order types here
            // Picks the order type with Id 6 from the active ones; stays null if it is not among
            // them.
            _orderType = orderTypes.FirstOrDefault(o => o.Id.Equals(6L));


            // Bound after the list is filled; from here on the pivot's row indexes map straight
            // into _transferData.
            bsTransferData.DataSource = _transferData;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads active order types for the current company; after logging a failed query it
        /// returns null.
        /// </summary>
        private EntityList<OrderType> GetOrderTypes()
        {
            try
            {
                var orderTypes = new EntityList<OrderType>();
                using (var svc = new OrderTypeService())
                {
                    var qry = new RdbQuery(typeof(OrderType));
                    // Only order types of the current company that are not inactive are returned.
                    qry.AddClause(OrderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    qry.AddClause(OrderTypeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

                    orderTypes = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qry, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }

                return orderTypes;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Setting DialogResult closes a form shown as a modal dialog and tells the caller no
        /// transfers were created.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs after the user edits a QtyToTransfer cell and writes the entered value to every
        /// underlying row of that cell, clamping it per row.
        /// </summary>
        private void pivotTransferData_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.DataField.FieldName == fieldQtyToTransfer.FieldName)
            {
                try
                {
                    decimal newVal;
                    // Empty or unparsable input leaves newVal at 0, so the cell's rows are set to
                    // 0.
                    decimal.TryParse(e.Editor.EditValue?.ToString(), out newVal);

                    // The drill-down lists the data rows summarised by the edited cell; SetValue
                    // writes through it to those rows of the bound list.
                    PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                    for (int i = 0; i < ds.RowCount; i++)
                    {
                        int listsourceIndex = ds[i].ListSourceRowIndex;
                        var item = _transferData[listsourceIndex];
                        // A source with nothing on hand can never ship, so the row is forced to 0
                        // whatever was typed.
                        if (item.SourceOnHandQty <= 0)
                        {
                            ds.SetValue(i, fieldQtyToTransfer, 0.0M);
                            continue;
                        };
                        // Sums what other source groups already send of this product, so the total
                        // across all sources stays within the request.
                        var otherItems = _transferData.Where(x => x.SourceInvGroupId != item.SourceInvGroupId).ToList();
                        var itemsForItem = otherItems.Where(x => x.ProductId == item.ProductId).ToList();

                        var qtyToTransfer = itemsForItem.Sum(s => s.QtyToTransfer);

                        //determine remaining qty of item after what other sources already transfer (allow duplicate products from diff sources in a list)
                        decimal qtyRemainingForGroup = item.QtyRequested - qtyToTransfer;

                        // Example: 10 requested, 4 already coming from another source, user types
                        // 8: remaining is 6, newVal drops to 6, and with only 3 on hand the row
                        // gets 3.
                        if (newVal > qtyRemainingForGroup)
                        {
                            newVal = qtyRemainingForGroup; //set them equal
                        }

                        // Zero or less remaining means other sources already cover the request, so
                        // this row gets 0.
                        if (qtyRemainingForGroup <= 0)
                        {
                            //nothing left of item in list, or source item data not available, we cant send unknown qty, set to 0
                            ds.SetValue(i, fieldQtyToTransfer, 0.0M);
                            continue;
                        }
                        //if requested amount is greater than on hand prevent it
                        if (item.SourceOnHandQty < newVal)
                        {
                            ds.SetValue(i, fieldQtyToTransfer, item.SourceOnHandQty);
                        }
                        else
                            ds.SetValue(i, fieldQtyToTransfer, newVal);

                    }




                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }


                // Redraws the pivot so the clamped values show instead of what was typed.
                pivotTransferData.RefreshData();
            }
        }

        /// <summary>
        /// Sets QtyToTransfer on the right-clicked cell's rows to the most each source can send:
        /// the request left after other sources' transfers, capped by on-hand stock.
        /// </summary>
        private void shipMaxForThisItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // pivotTransferData_MouseDown moves FocusedCell to the right-clicked cell, so this
                // acts on the cell under the menu.
                var selectedCell = pivotTransferData.Cells.FocusedCell;

                PivotDrillDownDataSource ds = pivotTransferData.CreateDrillDownDataSource(selectedCell.X, selectedCell.Y);

                if (ds.RowCount > 0)
                {


                    for (int i = 0; i < ds.RowCount; i++)
                    {
                        int listsourceIndex = ds[i].ListSourceRowIndex;
                        var item = _transferData[listsourceIndex];
                        decimal qtyToShip = item.QtyRequested;
                        if (item.SourceOnHandQty <= 0)
                        {
                            ds.SetValue(i, fieldQtyToTransfer, 0.0M);
                            continue;
                        };
                        if (item.QtyRequested > item.SourceOnHandQty)
                        {
                            qtyToShip = item.SourceOnHandQty;
                        }

                       // Counts only rows for the same product at other source groups, so this
                       // row's own previous value does not lower its maximum.
                       var allotherItemsToBeTransferred = _transferData.Where(x => x.SourceInvGroupId != item.SourceInvGroupId && x.ProductId == item.ProductId).Sum(s => s.QtyToTransfer);


                        // Example: 10 requested, 4 from other sources and 8 on hand gives a
                        // desired 6, which is set; with only 5 on hand, 5 is set.
                        var desiredQty = item.QtyRequested - allotherItemsToBeTransferred;

                        // Zero or negative means other sources already cover the whole request.
                        if (desiredQty <= 0)
                        {
                            ds.SetValue(i, fieldQtyToTransfer, 0.0M);
                            continue;
                        }
                        else
                        {
                            qtyToShip = desiredQty;
                            if (desiredQty > item.SourceOnHandQty)
                            {
                                qtyToShip = item.SourceOnHandQty;
                            }
                            ds.SetValue(i, fieldQtyToTransfer, qtyToShip);
                        }
                    }
                }

              
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
           
            pivotTransferData.RefreshData();
        }

        /// <summary>
        /// Applies the same maximum rule to every row of the right-clicked cell's source store,
        /// across all products, not only the clicked cell.
        /// </summary>
        private void shipMaxForThisStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedCell = pivotTransferData.Cells.FocusedCell;

                PivotDrillDownDataSource ds = pivotTransferData.CreateDrillDownDataSource(selectedCell.X, selectedCell.Y);

                if (ds.RowCount > 0)
                {
                    // The first drill-down row names the source store; rows are then chosen from
                    // the whole list by that name.
                    var firstRowIdx = ds[0].ListSourceRowIndex;

                    var sourceStore = _transferData[firstRowIdx].SourceStoreName;

                    var forSourceStore = _transferData.Where(x => x.SourceStoreName == sourceStore).ToList();

                    // Values are written to the list items directly rather than through the
                    // drill-down; RefreshData below makes the pivot show them.
                    foreach (var item in forSourceStore)
                    {  decimal qtyToShip = item.QtyRequested;
                        if (item.SourceOnHandQty <= 0)
                        {
                            item.QtyToTransfer = 0.0M;
                            continue;
                        };


                        if (item.QtyToTransfer > item.SourceOnHandQty)
                        {
                            qtyToShip = item.SourceOnHandQty;
                        }

                        // As in the item action, only other source groups' amounts for this
                        // product reduce the row's maximum.
                        var allotherItemsToBeTransferred = _transferData.Where(x => x.SourceInvGroupId != item.SourceInvGroupId && x.ProductId == item.ProductId).Sum(s => s.QtyToTransfer);


                        var desiredQty = item.QtyRequested - allotherItemsToBeTransferred;

                        if (desiredQty <= 0)
                        {
                            item.QtyToTransfer = 0.0M;
                            continue;
                        }
                        else
                        {
                            qtyToShip = desiredQty;
                            if (desiredQty > item.SourceOnHandQty)
                            {
                                qtyToShip = item.SourceOnHandQty;
                            }
                            item.QtyToTransfer = qtyToShip;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            pivotTransferData.RefreshData();

        }

        /// <summary>
        /// Loads fill request entities by Id; on failure it logs and returns an empty list, so the
        /// allocation loop does nothing for that product.
        /// </summary>
        private EntityList<FillRequestSo> GetFillRequestSOsByIds(List<long> fillRequestIds)
        {
            try
            {
                var qry = new RdbQuery(typeof(FillRequestSo));
                qry.AddClause(FillRequestSoDataRow.IdEntityColumn,
                    EntityQueryOp.In, fillRequestIds);

                return GlobalPM.Instance.GetEntities<FillRequestSo>(qry);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return new EntityList<FillRequestSo>();
            }
        }


        /// <summary>
        /// Turns every row with a positive QtyToTransfer into transfer records, updates the related
        /// fill requests, and saves it all in one call, rolling back the checkpoint if the save
        /// fails or anything throws.
        /// </summary>
        private void btnCreateTransfer_Click(object sender, EventArgs e)
        {

            try
            {
                string debugStr = "btnCreateTransfer Clicked";

                var gpm =  GlobalPM.Instance;    
                // The checkpoint taken here is what RollbackCheckpoint restores on failure,
                // discarding the entities created below.
                gpm.PersistenceManager.BeginCheckpoint();
                // Rows left at 0 create nothing, and fill requests with no rows sent stay
                // untouched.
                var filteredDataSource = _transferData.Where(x => x.QtyToTransfer > 0).ToList();
                // One transfer is created per source inventory group, each holding a detail for
                // every product sent from it.
                var dataGroupedByStore = filteredDataSource.GroupBy(x => x.SourceInvGroupId);

                EntityList<Entity> entitiesForSave = new EntityList<Entity>();
                //Locate entire fill request objects           
                List<FillRequestSoViewModel> updateFillRequests = new List<FillRequestSoViewModel>();
                EntityList<TransferDetail> allTransferDetails = new EntityList<TransferDetail>();

                debugStr += $"{Environment.NewLine}Stores To Create Transfers From: {dataGroupedByStore.Count()}";

                foreach (var storeGroup in dataGroupedByStore) 
                {
                    var updateGroup = storeGroup.Where(x => x.QtyToTransfer > 0).ToList();
                    if (updateGroup.Count() > 0)
                    {//areas where user has intended to set quantity for transfer - crate transfer
                        var prototype = updateGroup.FirstOrDefault();

                        long sourceInvGroupId = prototype.SourceInvGroupId;
                        long destinationInvGroupId = prototype.InvGroupId;
                        // Each transfer takes the next sequence number, e.g. "Transfer-42".
                        string transferNum = string.Format("Transfer-{0}", _vm.GetAndIncrementNextTransferSequenceNum());
                        var transfer = Transfer.Create(gpm.PersistenceManager, gpm.CompanyCode, transferNum, sourceInvGroupId, destinationInvGroupId, gpm.Employee, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        transfer.FreightCost = 0.0M;
                        transfer.OrderCost = 0.0M;
                        transfer.TotalCosts = 0.0M;
                        transfer.TransferDateTime = DateTime.Now;
                        // Uses the Id 6 order type when it was found, otherwise type 1.
                        transfer.TransferTypeId = _orderType?.Id ?? 1L;

                        entitiesForSave.Add(transfer);

                        foreach (var item in updateGroup)//all items in this transfer
                        {
                            //we need the product catalog entity of this item for its avg cost
                            var productCatalog = EntityTools.GetViewProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), item.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            var detail = TransferDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transfer, item.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // Only one quantity column is filled: UOM rows use the decimal
                            // UOMQtyRequested, others the integer QtyRequested, where the cast
                            // drops any fraction, e.g. 2.7 becomes 2.
                            detail.QtyRequested = (int)(item.IsUOM ? 0 : item.QtyToTransfer);
                            detail.UOMQtyRequested = item.IsUOM ? item.QtyToTransfer : 0.0M;
                            // Each detail adds quantity times the product's average cost, e.g. 3
                            // units at 5.00 add 15.00.
                            transfer.OrderCost += (item.IsUOM ? detail.UOMQtyRequested : detail.QtyRequested) * productCatalog.AverageCost;
                            entitiesForSave.Add(detail);
                            allTransferDetails.Add(detail);
                        }
                        // Freight stays 0 here, so TotalCosts equals the summed detail costs.
                        transfer.TotalCosts = transfer.OrderCost + transfer.FreightCost;
                    }
                }

                // Regroups the new details by product across all transfers, so each product's fill
                // requests are allocated against the total sent from every source together.
                var productsInAllTransfersAcrossStores = allTransferDetails.GroupBy(i => i.ProductId)?.ToList();

                //looop over each group of products (consolidating transfer detials)
                foreach (var group in productsInAllTransfersAcrossStores)
                {
                    //locate vms targeted for transfering, update processed flag for eache fill request
                    var fillrequeststoUpdate = filteredDataSource.Where(i => i.ProductId == group.Key);
                    // Rows for one product from different sources carry the same request Ids, so
                    // Distinct keeps each request once.
                    var fillRequestIdsWhereProcessedFlagMustBeUpdated = fillrequeststoUpdate.SelectMany(i => i.FillRequestIds).Select(i => i).Distinct().ToList();
                    //locate these fill request entities and flag them as processed
                    var FillRequestSOsEntities = GetFillRequestSOsByIds(fillRequestIdsWhereProcessedFlagMustBeUpdated);




                    // Each detail fills only one of the two quantity columns, so adding both gives
                    // the amount sent.
                    decimal totalQtyAllocated = group.Sum(i => i.QtyRequested + i.UOMQtyRequested);
                    TransferDetail firstDetail = group.FirstOrDefault();
                    // The first detail decides whether every request below is measured in UOM or
                    // whole units.
                    bool IsUOM = firstDetail.UOMQtyRequested > 0;
                    decimal availableToAllocate = totalQtyAllocated;


                    // Requests are covered in the order the query returns them. Example with 7
                    // sent and requests of 4 and 5: the first is processed leaving 3; the second
                    // is cut to 3 and a new request for the missing 2 is created, leaving 0; any
                    // further request stays unprocessed.
                    foreach (FillRequestSo frEntity in FillRequestSOsEntities) //iterate over each fill request for this product this was had been cosolidated into a single tranfer detail
                    {
                        //does the fill request qty meet or exceed the transferqty?- if so we need to split into two -
                        //if not, we can flag it as processed, add it to the save collection and continue

                        var requestQty = frEntity.UOMQtyRequested + frEntity.QtyRequested;

                        //we avoid against sending extra qty as we have supply constraints, so if the shipment can fulfill item, consider it fill request as processed
                        if (availableToAllocate > 0)
                        {
                            // Fully covered: the request is marked processed and its quantity
                            // leaves the pool.
                            if (requestQty <= availableToAllocate)
                            {
                                //FILL REQUEST IS CONSIDERED PROCESSED
                                //flag fill request as processed                                                             
                                frEntity.IsProcessed = true;
                                entitiesForSave.Add(frEntity);//add to save                            
                                //reduce avail qty available respectively
                                if (IsUOM)
                                {
                                    // Only the column matching IsUOM is subtracted, the same units
                                    // counted into the pool.
                                    availableToAllocate = availableToAllocate - frEntity.UOMQtyRequested;
                                }
                                else
                                {
                                    availableToAllocate = availableToAllocate - frEntity.QtyRequested;
                                }
                            }//partially fulfilled - this requires a split
                            else
                            {
                                //duplicate the fill request entity, to represent remaining qty needing transfer
                                var newEntity = FillRequestSo.Create(GlobalPM.Instance.PersistenceManager, frEntity.CompanyCode, frEntity.InvGroupId, frEntity.WorkstationId, frEntity.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                // Partly covered: the original keeps only what is sent and a new
                                // request carries the shortage, so the unsent part stays open.
                                if (IsUOM)
                                {
                                    // Example in UOM terms: 2.5 requested with 1.5 left gives 1.5
                                    // on the original and 1.0 on the new request.
                                    decimal shortage = frEntity.UOMQtyRequested - availableToAllocate;
                                    //assign the available allocation it to its own entity

                                    //update qty requested on fill request
                                    frEntity.UOMQtyRequested = availableToAllocate;//available qty to allocate can fill some or this entire fill request
                                                                                   //adjust the cloned fill request by shortage                               


                                    newEntity.UOMQtyRequested = shortage;
                                    newEntity.TransactionId = frEntity.TransactionId; //reference related FillRequest                           

                                    entitiesForSave.Add(newEntity);
                                }
                                else
                                {
                                    var shortage = frEntity.QtyRequested - availableToAllocate;
                                    //assign the available allocation it to its own entity

                                    //update qty requested on fill request
                                    frEntity.QtyRequested = (int)availableToAllocate;//available qty to allocate can fill some or this entire fill request
                                                                                     //adjust the cloned fill request by shortage                               


                                    newEntity.QtyRequested = (int)shortage;

                                    entitiesForSave.Add(newEntity);

                                }
                                // The reduced original is also marked processed; only the new
                                // request stays open.
                                frEntity.IsProcessed = true;
                                entitiesForSave.Add(frEntity);//add to save
                                //all available qty is now allocated
                                availableToAllocate = 0.0M;
                            }

                        }
                        else
                        {   //out of stock     
                            //allow to remain in the ui, but dont flag it processed or adjust qty (we cant split this entity, not guarenteeed that it has a related transaction (it might just be in a fill request), and if it was auto created by turn on low = 0  we dont want to split it, we want to mark it as targeted for fill ready for next one- in this case its in another quantity
                            continue;
                        }
                    }


                } //next transfer detail group, recreate and flag the fill request     

                // Transfers, details and fill requests all go in one save call.
                var savestatus = GlobalPM.Instance.SaveEntitesSafely(entitiesForSave, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Only a real save closes the dialog with OK; a missing, no-operation or cancelled
                // result shows the message and undoes the checkpoint instead.
                if (savestatus.SaveResult != null && savestatus.SaveResult != SaveResult.NoOperation && savestatus.SaveResult != SaveResult.Cancelled)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The message includes the save exception's text when there is one.
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Issue Creating Transfers, No entities were saved.{Environment.NewLine}{savestatus?.SaveResult?.Exception?.Message}");
                    // A thrown exception is logged and the checkpoint is rolled back in the catch.
                    gpm.RollbackCheckpoint();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the checkpoint rolled back; the form stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        private void pivotTransferData_CellClick(object sender, PivotCellEventArgs e)
        {
        }

        /// <summary>
        /// On a right-click over a data cell, moves the pivot's focused cell there, so the
        /// context-menu actions, which read FocusedCell, act on that cell rather than the one
        /// focused before.
        /// </summary>
        private void pivotTransferData_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point hitpt = new Point(e.X, e.Y);
                PivotGridHitInfo hitInfo = this.pivotTransferData.CalcHitInfo(hitpt);
                if (hitInfo.HitTest == PivotGridHitTest.Cell)
                {
                    System.Reflection.PropertyInfo dynamicProperty = this.pivotTransferData.GetType().GetProperty("ViewInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    var viewInfo = dynamicProperty.GetValue(this.pivotTransferData, null) as PivotGridViewInfo;
                    // FocusedCell takes X as the column and Y as the row, matching the
                    // CreateDrillDownDataSource(X, Y) calls in the menu handlers.
                    pivotTransferData.Cells.FocusedCell = new Point(hitInfo.CellInfo.ColumnIndex, hitInfo.CellInfo.RowIndex);
                }

            }
        }

        /// <summary>
        /// Paints SourceOnHandQty cells in the Color Legend colours: No Stock when the source has
        /// none, Low Stock when it has stock but the summed SurplusQty is zero or less, High Stock
        /// otherwise.
        /// </summary>
        private void pivotTransferData_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
        {
            //Color the On Hand Qty cells by stock level

           
            Brush cellBackground = e.Appearance.GetBackBrush(e.GraphicsCache);
            Rectangle bounds = e.Bounds;

            // Only the on-hand data field is custom painted; QtyToTransfer cells and headers keep
            // default drawing.
            if (e.DataField == fieldSourceOnHandQty)
            {
                bool applyCustomStyle = false;
                var onHandQty = e.GetCellValue(fieldSourceOnHandQty);
                if (onHandQty != null)
                {
                    decimal qtyOnHand;
                    // A value that fails to parse counts as 0 and is painted as No Stock.
                    decimal.TryParse(onHandQty.ToString(), out qtyOnHand);
                    if (qtyOnHand <= 0)
                    {
                        
                        cellBackground = e.GraphicsCache.GetSolidBrush(Color.FromArgb(255, 192, 192));
                        applyCustomStyle = true;
                    }
                    else {
                        decimal totalSurplusQtyForProduct = 0.0M;

                        // SurplusQty is a hidden column field, so its values are read from the
                        // cell's underlying rows and summed; the direct cast requires each value
                        // to be a boxed decimal.
                        var drillDownDS = e.CreateDrillDownDataSource();
                        for (int i = 0; i < drillDownDS.RowCount; i++)
                        {
                            var row = drillDownDS[i];
                            var surplusVal = (decimal)row[fieldSurplusQty.FieldName];
                            totalSurplusQtyForProduct = totalSurplusQtyForProduct + surplusVal;
                        }

                        if (totalSurplusQtyForProduct <= 0)
                        {
                            cellBackground = e.GraphicsCache.GetSolidBrush(Color.FromArgb(255, 255, 192));
                            applyCustomStyle = true;
                        }
                        else {
                            cellBackground = e.GraphicsCache.GetSolidBrush(Color.FromArgb(192, 255, 192));
                            applyCustomStyle = true;
                        }
                    }

                    if (applyCustomStyle)
                    {
                        // Draws a grey border, fills inside it, then draws the text 5 pixels in
                        // from the edge; Handled stops the grid's default painting from
                        // overwriting this.
                        e.GraphicsCache.DrawRectangle(Pens.DimGray, bounds);
                        bounds.Inflate(-1, -1);
                        e.GraphicsCache.FillRectangle(cellBackground, bounds);
                        bounds.Inflate(-4, -4);
                        e.Appearance.DrawString(e.GraphicsCache, e.DisplayText, bounds);
                        e.Handled = true;
                    }

                }
            }
        }
        #endregion
    }
}
