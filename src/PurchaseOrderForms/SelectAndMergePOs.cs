/*
 * Lets a user pick a destination inventory group and a vendor, list that pair's open purchase
 * orders, and merge the selected orders into one new purchase order. Loading, vendor filtering,
 * order loading and saving each run on their own BackgroundWorker. Each completion handler binds
 * the results to the grid or lookups, or starts the next step. The selected group and vendor ids,
 * the cached view rows and the merge result fields are the state these handlers share. After a
 * merge, the new order and its detail lines, plus the source orders set to closed, are saved
 * together in one save call.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWaitForm;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public partial class SelectAndMergePOs : XtraForm
    {
        #region PrivateMembers
        /// <summary>
        /// Rows from the counts view, kept after the first load so vendor lists can be filtered in
        /// memory without another query.
        /// </summary>
        private EntityList<viewPOCountsToCombine> _dataList;
        private ObservableCollection<GeneralLookupViewModel> _invGroups;
        private ObservableCollection<GeneralLookupViewModel> _vendors;
        private ObservableCollection<CombinePOViewModel> _purchaseOrders;
        /// <summary>
        /// Set by the destination lookup and read by the vendor, order-load and save workers.
        /// </summary>
        private long _selectedInvGroupId;
        /// <summary>
        /// Set by the vendor lookup and read by the order-load and save workers.
        /// </summary>
        private long _selectedVendorId;
        /// <summary>
        /// Written by the save worker and shown by its completion handler, which also uses the
        /// failed flag to pick the success or failure path.
        /// </summary>
        private string _mergeMessage;
        private bool _mergeFailed;
        /// <summary>
        /// Holds the orders checked when the merge button was pressed. It is used only to gather
        /// their comments for the comment dialog.
        /// </summary>
        private List<CombinePOViewModel> _selectedPOs;
        /// <summary>
        /// Comment chosen in the merge comment dialog, copied onto the new purchase order. If the
        /// dialog is not confirmed, it keeps whatever value it held before.
        /// </summary>
        private string _newCommentsForPO;
        #endregion


        #region Constructor
        /// <summary>
        /// Creates empty collections before starting the initial load, because the load worker
        /// clears and fills them.
        /// </summary>
        public SelectAndMergePOs()
        {
            InitializeComponent();
            _dataList = new EntityList<viewPOCountsToCombine>();
            _invGroups = new ObservableCollection<GeneralLookupViewModel>();
            _vendors = new ObservableCollection<GeneralLookupViewModel>();
            _purchaseOrders = new ObservableCollection<CombinePOViewModel>();
            bgwLoadData.RunWorkerAsync();
            progressPanel1.Hide();
        }
        #endregion


        #region BackgroundWorkers
        /// <summary>
        /// Loads every row of the counts view, using a search object with no criteria set, and
        /// builds the destination-group list from those rows.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            using (viewPOCountsToCombineService _service = new viewPOCountsToCombineService())
            {
                var _search = new viewPOCountsToCombineSearchDTO();
                // All four collections are cleared here so a reload after a merge starts from an
                // empty state. The data list reference is then replaced by the search result.
                _dataList.Clear();
                _invGroups.Clear();
                _vendors.Clear();
                _purchaseOrders.Clear();
                
                _dataList = _service.SearchBy(GlobalPM.Instance.PersistenceManager
                                            , _search
                                            , EntityServices.Services.LoggingService.Instance
                                            , GlobalPM.Instance.GetQueryStrategy()
                                            , GlobalPM.Instance.LoggingLevel);
                if (_dataList != null && _dataList.Count > 0)
                {
                    // Keeps one row per destination group, the first one found. For example, rows
                    // for groups 5, 5 and 7 give two entries, and each uses its first row's store
                    // name.
                    var _poGroups = _dataList.GroupBy(o => o.DestinationInvGroupId)
                                             .ToDictionary(x => x.Key, y => y.FirstOrDefault());
                    foreach (KeyValuePair<long, RT2_5.Models.viewPOCountsToCombine> _kvp in _poGroups)
                    {
                        // A group is offered only when its first row reports more than zero vendor
                        // orders.
                        if (_kvp.Value.VendorPOs > 0) { _invGroups.Add(new GeneralLookupViewModel(_kvp.Key, _kvp.Value.StoreName)); }
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread after the load. It binds the groups, clears the vendor choice and
        /// source, and refreshes the grid. It also re-enables merging, which the merge click turns
        /// off.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsInvGroups.DataSource = _invGroups;
            lookupVendor.EditValue = null;
            bsVendors.DataSource = null;
            gvPurchaseOrders.RefreshData();
            btnMergeSelected.Enabled = true;
        }

        /// <summary>
        /// Builds the vendor list for the chosen group from the cached rows, with one entry per
        /// vendor id taken from the first row of each vendor group. Errors are logged without
        /// showing a message to the user.
        /// </summary>
        private void bgwPopulateVendors_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _vendors.Clear();
                var _filtered = _dataList.Where(o => o.DestinationInvGroupId == _selectedInvGroupId).ToList();
                var _vendorGroups = _filtered.GroupBy(o => o.VendorId)
                                         .ToDictionary(x => x.Key, y => y.FirstOrDefault());
                if (_vendorGroups != null && _vendorGroups.Count > 0)
                {
                    foreach (KeyValuePair<long, RT2_5.Models.viewPOCountsToCombine> _kvp in _vendorGroups)
                    {
                        // The name is read with a null-conditional access, so a missing first row
                        // gives a null name instead of throwing.
                        _vendors.Add(new GeneralLookupViewModel(_kvp.Key, _kvp.Value?.VendorName));
                    }
                }

            }
            catch (Exception _ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , false
                    , "bgwPopulateVendors_DoWork");
            }
        }

        /// <summary>
        /// Binds the rebuilt vendor list and clears any earlier vendor choice, so a vendor from
        /// another group cannot stay selected.
        /// </summary>
        private void bgwPopulateVendors_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsVendors.DataSource = _vendors;
            lookupVendor.EditValue = null;
        }
        /// <summary>
        /// Queries order data for the selected group and vendor. Orders created from a sales order
        /// are left out, while manually created and automatically generated orders are included.
        /// </summary>
        private void bgwLoadPOData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (viewCombinePODataService _service = new viewCombinePODataService())
                {
                    _purchaseOrders.Clear();
                    var _search = new viewCombinePODataSearchDTO();
                    _search.DestinationInvGroupId = _selectedInvGroupId;
                    _search.VendorId = _selectedVendorId;
                    _search.IncludeFromSO = false;
                    _search.IncludeManualCreation = true;
                    _search.IncludeAutoPO = true;
                    var _list = _service.SearchBy(GlobalPM.Instance.PersistenceManager
                                            , _search
                                            , EntityServices.Services.LoggingService.Instance
                                            , GlobalPM.Instance.GetQueryStrategy()
                                            , GlobalPM.Instance.LoggingLevel);
                    // The query returns detail-level rows. Grouping by order number turns them
                    // into one view model per order, built from the first row's header values and
                    // all of that order's rows.
                    var _poGroups = _list.GroupBy(o => o.PONumber)
                                         .ToDictionary(x => x.Key, y => y.ToList());
                    foreach (KeyValuePair<string, List<RT2_5.Models.viewCombinePOData>> _kvp in _poGroups)
                    {
                        var _firstRow = _kvp.Value.FirstOrDefault();
                        _purchaseOrders.Add(new CombinePOViewModel(_firstRow, _kvp.Value.ToList()));
                    }
                }
            }
            catch (Exception _ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , false
                    , "bgwLoadPOData_DoWork");
            }
        }

        /// <summary>
        /// Binds the loaded orders to the grid and refreshes it, so the new list is shown.
        /// </summary>
        private void bgwLoadPOData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsPurchaseOrders.DataSource = _purchaseOrders;
            gvPurchaseOrders.RefreshData();
        }

        /// <summary>
        /// Runs only when the popup closes normally, and only when the chosen value parses as a
        /// long id. The order grid is cleared first so orders from the previous group are not shown
        /// while the vendors load.
        /// </summary>
        private void lookupDestination_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                long _selected = 0L;
                if (long.TryParse(e.Value.ToString(), out _selected))
                {
                    _selectedInvGroupId = _selected;
                    _purchaseOrders.Clear();
                    gvPurchaseOrders.RefreshData();
                    // If the vendor worker is already running, this selection does not start a new
                    // vendor load.
                    if (!bgwPopulateVendors.IsBusy)
                    {
                        bgwPopulateVendors.RunWorkerAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the vendor id and loads that vendor's orders for the current group. Like the
        /// destination lookup, it ignores cancelled closes, values that do not parse, and a worker
        /// that is already busy.
        /// </summary>
        private void lookupVendor_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                long _selected = 0L;
                if (long.TryParse(e.Value.ToString(), out _selected))
                {
                    _selectedVendorId = _selected;
                    if (!bgwLoadPOData.IsBusy)
                    {
                        bgwLoadPOData.RunWorkerAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Checks every loaded order, then refreshes the grid so the check boxes show the change.
        /// </summary>
        private void btnSelectAllPOs_Click(object sender, EventArgs e)
        {
            try
            {
                SetSelectionState(true);
                gvPurchaseOrders.RefreshData();
            }
            catch (Exception _ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , false
                    , "btnSelectAllPOs_Click");
            }
        }
        /// <summary>
        /// Sets the Selected flag on every loaded order view model. It changes only the view
        /// models, not the database.
        /// </summary>
        private void SetSelectionState(bool selected)
        {
            foreach (CombinePOViewModel _model in _purchaseOrders)
            {
                _model.Selected = selected;
            }
        }

        /// <summary>
        /// Unchecks every loaded order and refreshes the grid.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                SetSelectionState(false);
                gvPurchaseOrders.RefreshData();
            }
            catch (Exception _ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , false
                    , "btnDeselectAll_Click");
            }
        }


        /// <summary>
        /// Runs the InvGroupNextId script, formatted with "PURCHASEORDER" and the selected group
        /// id, as a passthrough query. It returns the first column of the result as the sequence
        /// number.
        /// </summary>
        public long GetAndIncrementNextPurchaseOrderSequenceNum()
        {
            // Fallback used when the query fails, returns no rows, or gives a value that does not
            // parse as a long.
            long _nextSeqNum = 1001L;

            try
            {

                string _addSQL = string.Format(SqlScripts.Default.InvGroupNextId
                                         , "PURCHASEORDER"
                                         , _selectedInvGroupId);
                // The passthrough query needs a dynamic entity type to hold its rows. It is looked
                // up or created under a fixed name by CreateType below.
                Type _type = CreateType(typeof(int), "InvGroupSequenceNumType");
                IEntityQuery _query = new PassthruRdbQuery(_type, _addSQL);
                IList<DynamicEntity> _entities = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(_query);

                if (_entities != null)
                {
                    if (_entities.Count > 0)
                    {
                        // Each row's first item is parsed, so with several rows the last one that
                        // parses decides the result.
                        foreach (DynamicEntity _row in _entities)
                        {
                            var _value = _row.ItemArray?.Any() == true ? _row.ItemArray?.FirstOrDefault() : null;
                            if (_value != null)
                            {
                                long _next = 0L;
                                if (long.TryParse(_value.ToString(), out _next)) _nextSeqNum = _next;
                            }

                        }
                    }
                }



            }
            catch (Exception _ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , showUserMessage: false
                    , callingMethod: "GetAndIncrementNextPurchaseOrderSequenceNum");
            }

            return _nextSeqNum;
        }

        /// <summary>
        /// Returns the dynamic entity type registered under the given key, or builds one under the
        /// "Default" data source key if none exists. If an exception occurs, the type passed in is
        /// returned unchanged.
        /// </summary>
        public Type CreateType(Type inputType, string typeName)
        {
            try
            {
                var _checkType = EntityTypeInfo.GetByDynamicTypeKey(typeName);
                if (_checkType == null)
                {
                    inputType = DynamicEntityTypeBuilder.CreateType(typeName, "Default");
                }
                else
                    inputType = _checkType.EntityType;
            }
            catch (Exception _ex)
            {

                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , showUserMessage: false
                    , callingMethod: "CreateType");
            }

            return inputType;
        }
        #endregion

        /// <summary>
        /// Checks that at least two orders are selected and asks for the merged comment. It then
        /// starts the save worker with the progress panel visible.
        /// </summary>
        private void btnMergeSelected_Click(object sender, EventArgs e)
        {
            try
            {
                _selectedPOs = _purchaseOrders.Where(p => p.Selected == true).ToList();
                if (_selectedPOs.Count() < 2)
                {
                    XtraMessageBox.Show("You must select at least 2 Purchase Orders To Perform a Merge");
                    return;
                }

                // Merging is disabled until a save completion handler or a reload enables it
                // again, which blocks a second merge while one is running.
                btnMergeSelected.Enabled = false;
                // Only non-empty comments from the selected orders are passed to the dialog.
                var _comments = _selectedPOs.Select(c => c.POComment)?.Where(n => !string.IsNullOrEmpty(n))?.ToList();
                using (var frm = new POMergeCommentsForm(_comments))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                        _newCommentsForPO = frm.NewComment;
                    }
                }
                if (!bgwSaveMerges.IsBusy)
                {
                    progressPanel1.Show();
                    bgwSaveMerges.RunWorkerAsync();
                }
                else
                {
                    // If a save is still running, the button is turned back on and no new save is
                    // started.
                    btnMergeSelected.Enabled = true;
                }
            }
            catch (Exception _ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , false
                    , "btnMergeSelected_Click");
                GlobalPM.Instance.PersistenceManager.RollbackCheckpoint();
            }
        }

        /// <summary>
        /// Builds the merged order from the currently checked orders. It sets their status to
        /// closed and saves the new order, its details and the closed orders in one call.
        /// </summary>
        private void bgwSaveMerges_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var _saveList = new EntityList<Entity>();

                // The selection is read again from the bound collection at this point, not from
                // the list captured by the click handler.
                var _items = _purchaseOrders.Where(p => p.Selected == true).ToList();
                if (_items.Count == 0) return;

                var _allDetails = _items.SelectMany(i => i.Details);
                var _allPOInternalNotes = _items.Select(i => i.POInternalNotes);
                var _allPOComments = _items.Select(i => i.POComment);
                var _vendor = EntityTools.GetVendorById(GlobalPM.Instance.PersistenceManager
                                            , GlobalPM.Instance.GetQueryStrategy()
                                            , _selectedVendorId
                                            , EntityServices.Services.LoggingService.Instance
                                            , GlobalPM.Instance.LoggingLevel);
                // If the vendor cannot be found, nothing is created or saved.
                if (_vendor == null || _vendor.IsNullEntity) return;
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

                // Detail lines from all selected orders are combined by product and both note
                // fields. For example, product 12 with quantity 3 on one order and quantity 5 on
                // another, with the same notes, become one line of 8. The same product with
                // different Notes1 stays as separate lines.
                var _grouped = _allDetails.GroupBy(r => new { r.ProductId, r.Notes1, r.Notes2 })
                                        .ToDictionary(d => d.Key
                                                    , d => d.ToList());

                var _invGroup = EntityTools.GetInvGroupById(GlobalPM.Instance.PersistenceManager, _selectedInvGroupId, GlobalPM.Instance.GetQueryStrategy());
                // The order number is the store abbreviation with spaces removed, then "-PO-",
                // then the sequence number. For example, "Main St" with sequence 1001 gives
                // "MainSt-PO-1001".
                string _newPONUmber = $"{_invGroup.StoreAbvName.Replace(" ", string.Empty)}-PO-{GetAndIncrementNextPurchaseOrderSequenceNum()}";
                var _purchaseOrder = PurchaseOrder.Create(GlobalPM.Instance.PersistenceManager
                                                          , GlobalPM.Instance.CompanyCode
                                                          , GlobalPM.Instance.InvGroupId
                                                          , _selectedInvGroupId
                                                          , GlobalPM.Instance.Employee
                                                          , _selectedVendorId
                                                          , _newPONUmber
                                                          , LoggingService.Instance
                                                          , GlobalPM.Instance.LoggingLevel);

                _purchaseOrder.CreatingWorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                _purchaseOrder.Comment = _newCommentsForPO;
                _purchaseOrder.InternalNotes = string.Empty;
                _purchaseOrder.OrderDate = null;
                // The new order starts with status 1, type HO and no order, ship-by or cancel
                // dates. Its destination and bill-to group are both the selected group, and its
                // terms come from the vendor.
                _purchaseOrder.OrderStatusId = 1L;
                _purchaseOrder.OrderTypeId = (long)enumPOOrderType.HO;
                _purchaseOrder.CancelAfterDate = null;
                _purchaseOrder.ShipByDate = null;
                _purchaseOrder.CancelAfterDate = null;
                _purchaseOrder.CancelledDate = null;
                _purchaseOrder.DestinationInvGroup = _invGroup;
                _purchaseOrder.BillToInvGroupId = _selectedInvGroupId;
                _purchaseOrder.SeasonCode = string.Empty;
                _purchaseOrder.ReferenceNumber = string.Empty;
                _purchaseOrder.Terms = _vendor.BillingTerms;
                var _poDetails = new List<PurchaseOrderDetail>();
                foreach (var _kvp in _grouped)
                {
                    var _first = _kvp.Value.FirstOrDefault();
                    var _productVendor = EntityTools.GetProductVendorByProductIdAndVendorId(GlobalPM.Instance.PersistenceManager
                                                                                            , GlobalPM.Instance.GetQueryStrategy()
                                                                                            , _first.ProductId
                                                                                            , _selectedVendorId
                                                                                            , LoggingService.Instance
                                                                                            , GlobalPM.Instance.LoggingLevel);
                    // A product with no product-vendor record for this vendor is left out of the
                    // merged order.
                    if (_productVendor == null || _productVendor.IsNullEntity) continue;
                    // Quantities are summed across the grouped lines, and groups whose total is
                    // zero or less are dropped.
                    decimal _qty = _kvp.Value.Sum(o => o.Quantity);
                    if (_qty <= 0M) continue;
                    var _newPurchaseOrderDetail = PurchaseOrderDetail.Create(GlobalPM.Instance.PersistenceManager
                                                                        , new PurchaseOrderDetailParams(GlobalPM.Instance.CompanyCode)
                                                                        {
                                                                            Cost = _productVendor.Cost,
                                                                            CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                                                            Description = _first.Description,
                                                                            Notes1 = _first.Notes1,
                                                                            Notes2 = _first.Notes2,
                                                                            ProductVendorId = _productVendor.Id,
                                                                            PurchaseOrderId = _purchaseOrder.Id,
                                                                            Qty = _first.IsUOM ? 0 : (int)_qty,
                                                                            UomQty = _first.IsUOM ? _qty : 0M,
                                                                            SkuExtended = _first.SkuExtended,
                                                                            VendorItemNum = _first.VendorItemNum,
                                                                            WorkstationId = GlobalPM.Instance.Workstation.WorkstationId
                                                                        }
                                                                        , EntityServices.Services.LoggingService.Instance
                                                                        , GlobalPM.Instance.LoggingLevel);

                    _poDetails.Add(_newPurchaseOrderDetail);
                }
                if (_poDetails.Count > 0)
                {
                    // The order total is unit cost times the sum of the regular and
                    // unit-of-measure quantities, added over all lines and rounded to 2 decimals.
                    // For example, lines of 2.345 × 8 and 1.10 × 3 give 18.76 + 3.30 = 22.06.
                    _purchaseOrder.OrderTotal = Math.Round((_poDetails?.Sum(x => (x.UnitCost * (x.OrderQuantity + x.UOMOrderQuantity)))) ?? 0, 2);
                    _saveList.Add(_purchaseOrder);
                    _saveList.AddRange(_poDetails);
                }
                else
                {
                    // With no usable lines, nothing is saved and the failure path is reported.
                    _mergeMessage = "No Details were available to merge";
                    _mergeFailed = true;
                    return;
                }

                //Setting status of combined to closed
                var _cmd = GlobalPM.Instance.PersistenceManager;
                var _selection = _items.Select(o => o.POId).ToList();
                // The source orders are fetched again as entities so their status can be changed
                // and saved in the same save list as the new order.
                var _closingPOs = EntityTools.GetPurchaseOrdersByIds(_cmd
                                                                    , _selection
                                                                    , GlobalPM.Instance.GetQueryStrategy()
                                                                    , EntityServices.Services.LoggingService.Instance
                                                                    , GlobalPM.Instance.LoggingLevel);
                foreach (PurchaseOrder _row in _closingPOs?.ToList()) 
                {
                    _row.OrderStatusId = (long)enumPOOrderStatus.CLOSED;
                    _saveList.Add(_row);
                }


                // The new order, its details and the closed source orders all go into one save
                // call. Success is reported only when the save result exists and is Ok.
                var _saveStatus = GlobalPM.Instance.SaveEntitesSafely(_saveList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (_saveStatus?.SaveResult != null && _saveStatus.SaveResult.Ok)
                {
                    _mergeFailed = false;
                    // The count in the message is the number of source orders fetched for closing.
                    _mergeMessage = $"Successfully merged {_closingPOs.Count} PurchaseOrders into: {_newPONUmber}";
                }
                else
                {
                    _mergeFailed = true;
                    _mergeMessage = $"Failed to merge {_closingPOs.Count} PurchaseOrders";
                }
            }
            catch (Exception _ex)
            {

                EntityServices.Services.LoggingService.Instance.LogException(_ex
                    , GlobalPM.Instance.ExCoreInfo
                    , false
                    , "bgwSaveMerges_DoWork");
            }
        }

        /// <summary>
        /// Hides the progress panel and reports the result. On failure, the same group and vendor's
        /// orders are reloaded. On success, both lookups are cleared and all data is reloaded,
        /// which also rebuilds the group list.
        /// </summary>
        private void bgwSaveMerges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            if (_mergeFailed)
            {
                XtraMessageBox.Show(_mergeMessage, "Merge Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bgwLoadPOData.RunWorkerAsync();
                btnMergeSelected.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show(_mergeMessage, "Merge Successful", MessageBoxButtons.OK);
                btnMergeSelected.Enabled = true;
                lookupDestination.EditValue = null;
                lookupVendor.EditValue = null;             
                bgwLoadData.RunWorkerAsync();
            }
        }
        /// <summary>
        /// The click handler has no body, so clicking the progress panel does nothing.
        /// </summary>
        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }
    }
}
