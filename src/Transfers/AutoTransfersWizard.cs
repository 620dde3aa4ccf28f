/*
 * Runs a six-page wizard that builds stock transfers from one source store to several destination
 * stores. Next and Back move between the tab pages in code, and a flag checked in the
 * page-changing handler blocks every other page switch. The source store's stock is loaded on one
 * background worker and narrowed to the products the user ticks. A second worker loads destination
 * stock and caps each product's shortfall at what the source holds. The preview rows can be edited
 * within that cap, and the last step groups them by destination and saves one transfer with its
 * detail lines per store.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using RT2_5.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using EntityServices.Services;
using System.Windows.Forms;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using EntityServices.DTO;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.Transfers
{
    public partial class AutoTransfersWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Store list bound to the source grid; its order matches the data source row indexes used
        /// to pick the source store.
        /// </summary>
        private List<viewInvGroupDetailsViewModel> _invGroupsSource;
        /// <summary>
        /// Separate copy of the store list bound to the destination grid, so ticking or removing
        /// rows here never touches the source grid. The source store is taken out of it before the
        /// destination page and put back on Back.
        /// </summary>
        private List<viewInvGroupDetailsViewModel> _invGroupsDestination;
        
        /// <summary>
        /// Chosen source store; set on the starting page and read by both background workers and
        /// when rebuilding the destination list.
        /// </summary>
        private viewInvGroupDetailsViewModel _sourceStore;
        /// <summary>
        /// Ticked destination stores, captured when leaving the destination page and read by the
        /// destination worker.
        /// </summary>
        private List<viewInvGroupDetailsViewModel> _destinationStores;

        // full data from the source store data
        private List<InvStoreQtyViewModel> _sourceQuantitiesFull;

        // filtered data for the source store
        private List<InvStoreQtyViewModel> _sourceQuantities;
        // preview list of transfers
        private List<AutoTransferDetailViewModel> _destinationQuantities;
        // list of generated transfers
        private List<AutoTransferViewModel> _transferPreview;
        /// <summary>
        /// Selected radio index: 0 fills destinations up to their minimum, 1 up to their maximum,
        /// and -1 when nothing is chosen.
        /// </summary>
        private int _fillLevel;
        
        /// <summary>
        /// The tab control accepts a page change only while this is true; code that switches pages
        /// sets it first and clears it afterwards.
        /// </summary>
        private bool _allowPageChange = false;

        #endregion

        #region Constructor

        public AutoTransfersWizard()
        {
            InitializeComponent();

            // The wizard opens on the starting page, which has no previous page.
            btnBack.Enabled = false;

            _transferPreview = new List<AutoTransferViewModel>();

        }

        #endregion

        #region Private Methods

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog, reporting that
            // nothing was completed.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the current page and then advances. The first and fourth steps only start a
        /// background worker, and for those steps the page change happens in the worker's completed
        /// handler.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Get next by page 
            _allowPageChange = true;
            try
            {
                
                // If no row is focused, _sourceStore keeps whatever it held before, so a store
                // chosen on an earlier pass is reused after returning with Back.
                if (xtraTabControl1.SelectedTabPage == tabpageStart)
                {
                    // Get the selected source store
                    int focusedRow = gvInvGroupSource.FocusedRowHandle;
                    if (focusedRow > -1)
                    {
                        // The row handle is converted to an index in the bound list because
                        // sorting or filtering in the grid makes handles differ from list
                        // positions.
                        int rowsourceindex = gvInvGroupSource.GetDataSourceRowIndex(focusedRow);
                        if (rowsourceindex > -1)
                        {
                            _sourceStore = _invGroupsSource[rowsourceindex];
                        }
                    }

                    if (_sourceStore != null)
                    {
                        //Start up the source background fill
                        progressPanel1.Show();
                        // Next stays disabled until the source worker finishes, so the worker
                        // cannot be started twice.
                        btnNext.Enabled = false;
                        
                        bgwSourceQuantities.RunWorkerAsync();
                    }
                    else {
                        
                        // With no store chosen, the wizard stays on the starting page.
                        XtraMessageBox.Show("You must select a source store.");
                    }
                }
                else if (xtraTabControl1.SelectedTabPage == tabpageProductFilter)
                {
                    // Get the source data based on filter
                    _sourceQuantities = _sourceQuantitiesFull.Where(w => w.Selected).ToList();

                    // Source must be removed from the destination list
                    viewInvGroupDetailsViewModel removesourcestore = _invGroupsDestination.FirstOrDefault(f => f.InvGroupId.Equals(_sourceStore.InvGroupId));
                    // The match is by InvGroupId because the destination list holds its own
                    // view-model copies, not the object held in _sourceStore.
                    if (removesourcestore != null)
                    {
                        _invGroupsDestination.Remove(removesourcestore);
                    }
                    //Set the binding for the destination stores grid
                    bsInvGroupDestination.DataSource = _invGroupsDestination;
                    // Refresh so the grid drops the removed source row.
                    gvInvGroupDestination.RefreshData();

                    xtraTabControl1.SelectedTabPage = tabPageDestination;
                    btnNext.Enabled = true;
                    btnBack.Enabled = true;
                    
                }
                else if (xtraTabControl1.SelectedTabPage == tabPageDestination)
                {
                    // Get the selected destination stores
                    _destinationStores = _invGroupsDestination.Where(w => w.Selected).ToList();
                    // An empty tick list keeps the wizard on this page and shows a message.
                    if (_destinationStores != null && _destinationStores.Count > 0)
                    {
                        xtraTabControl1.SelectedTabPage = tabpageFillLevel;
                    }
                    else {
                        XtraMessageBox.Show("You must select at least one destination store.");
                    }
                    
                }
                else if (xtraTabControl1.SelectedTabPage == tabpageFillLevel)
                {
                    // Read here, on the UI thread, so the worker uses the value fixed at this
                    // moment.
                    _fillLevel = rgFillLevel.SelectedIndex;
                    
                    //Start up the destination background fill
                    if (_fillLevel > -1)
                    {
                        progressPanel1.Show();
                        btnNext.Enabled = false;
                        // Both buttons stay off while the worker runs, so _fillLevel,
                        // _destinationStores and _sourceQuantities, which the worker reads off the
                        // UI thread, cannot change under it.
                        btnBack.Enabled = false;
                        // Start the destination quantities background task
                        bgwDestinationQuantities.RunWorkerAsync();
                        
                    }
                    else {
                        XtraMessageBox.Show("Please select a fill level");
                    }
                }
                else if (xtraTabControl1.SelectedTabPage == tabpagePreview)
                {
                    // Create the transfers and save.
                    // verify with user that they are ready
                    string mess = "This will create Transfers for the items shown. Do you want to continue?";
                    // Only a Yes answer saves; on No the wizard stays on the preview.
                    if (XtraMessageBox.Show(mess, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // If GenerateTransfers throws, the lines below are skipped and the catch
                        // here logs the exception, so the wizard stays on the preview page with
                        // Complete hidden.
                        GenerateTransfers();
                        btnNext.Enabled = false;
                        btnBack.Enabled = false;
                        btnComplete.Enabled = true;
                        btnComplete.Visible = true;
                        xtraTabControl1.SelectedTabPage = tabpageComplete;
                    }

                    
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the flag is still cleared below, leaving the wizard on the
                // page it was on.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            // Cleared on every path, so tab headers cannot be clicked to skip steps.
            _allowPageChange = false;
        }

        /// <summary>
        /// Steps one page back. On the starting page nothing happens, and on the completed page
        /// Back is disabled.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            _allowPageChange = true;
            try
            {
                
                if (xtraTabControl1.SelectedTabPage == tabpageStart)
                {
                }
                else if (xtraTabControl1.SelectedTabPage == tabpageProductFilter) {
                    xtraTabControl1.SelectedTabPage = tabpageStart;
                    btnBack.Enabled = false;
                }
                else if (xtraTabControl1.SelectedTabPage == tabPageDestination)
                {
                    // The source was removed from the destination,
                    // so it is added back in.
                    
                    viewInvGroupDetailsViewModel removesourcestore = 
                        _invGroupsDestination.FirstOrDefault(f => f.InvGroupId.Equals(_sourceStore.InvGroupId));
                    if (removesourcestore == null)
                    {
                        // The object held in _sourceStore is appended at the end of the
                        // destination list.
                        _invGroupsDestination.Add(_sourceStore);
                    }
                    xtraTabControl1.SelectedTabPage = tabpageProductFilter;
                }
                else if (xtraTabControl1.SelectedTabPage == tabpageFillLevel)
                {
                    xtraTabControl1.SelectedTabPage = tabPageDestination;
                    
                }
                else if (xtraTabControl1.SelectedTabPage == tabpagePreview)
                {
                    xtraTabControl1.SelectedTabPage = tabpageFillLevel;
                }
                
                
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            _allowPageChange = false;
        }

        /// <summary>
        /// Loads all inventory groups for the company once and builds two view-model lists from the
        /// same records, one for each grid.
        /// </summary>
        private void AutoTransfersWizard_Load(object sender, EventArgs e)
        {
            _invGroupsSource = new List<viewInvGroupDetailsViewModel>();
            _invGroupsDestination = new List<viewInvGroupDetailsViewModel>();
            using (viewInvGroupDetailsService svc = new viewInvGroupDetailsService())
            {
                viewInvGroupDetailsSearchDTO dto = new viewInvGroupDetailsSearchDTO(GlobalPM.Instance.CompanyCode);
                var pm = GlobalPM.Instance.PersistenceManager;
                var lstdata = svc.SearchBy(pm, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (viewInvGroupDetails ed in lstdata)
                {
                    _invGroupsSource.Add(new viewInvGroupDetailsViewModel(ed));
                    _invGroupsDestination.Add(new viewInvGroupDetailsViewModel(ed));

                }

            }
            // Binding is set only after both lists are filled.
            bsInvGroupSource.DataSource = _invGroupsSource;
            bsInvGroupDestination.DataSource = _invGroupsDestination;
        }

        #endregion

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Cancels page changes made by clicking tab headers, since those run while the flag is
            // false.
            if (!_allowPageChange)
            {
                e.Cancel = true;
            }
        }

        #region Tab 2 Details
        // destination select all
        private void btnDestinationSelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every store in the list, including rows hidden by the grid, then refreshes so
            // the checkboxes redraw.
            foreach (viewInvGroupDetailsViewModel ed in _invGroupsDestination)
            {
                ed.Selected = true;
            }
            gvInvGroupDestination.RefreshData();
            
        }
        // destination select none
        private void btnDestinationSelectNone_Click(object sender, EventArgs e)
        {
            foreach (viewInvGroupDetailsViewModel ed in _invGroupsDestination)
            {
                ed.Selected = false;
            }
            gvInvGroupDestination.RefreshData();
        }

        #endregion

        #region background worker source

        /// <summary>
        /// Runs on a worker thread and reads the source store's quantities for products allowed on
        /// transfer. An exception is logged and leaves e.Result null, which the completed handler
        /// reports.
        /// </summary>
        private void bgwSourceQuantities_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                
                List<InvStoreQtyViewModel> results = new List<InvStoreQtyViewModel>();

                using (ViewInvStoreQtyService svc = new ViewInvStoreQtyService())
                {
                    // The search takes a list of group ids; here the list holds only the source
                    // store.
                    List<long> invIdList = new List<long>() { _sourceStore .InvGroupId};

                    ViewInvStoreQtySearchDTO dto = new ViewInvStoreQtySearchDTO(GlobalPM.Instance.CompanyCode,
                        invIdList) {
                        AllowOnTransfer = true,
                    };
                    var pm = GlobalPM.Instance.PersistenceManager;
                    var lstdata = svc.SearchBy(pm, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (viewInvStoreQty ed in lstdata)
                    {
                        results.Add(new InvStoreQtyViewModel(ed));
                    }

                }

                e.Result = results;


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void bgwSourceQuantities_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on the UI thread after the source worker. It sets the flag itself because it
        /// switches pages outside btnNext_Click.
        /// </summary>
        private void bgwSourceQuantities_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _allowPageChange = true;
            try
            {
                // A null result, from an exception caught in DoWork, leaves the wizard on the
                // starting page with Next enabled again.
                List<InvStoreQtyViewModel> qtyresults = (List<InvStoreQtyViewModel>)e.Result;
                if (qtyresults == null)
                {
                    progressPanel1.Hide();
                    btnNext.Enabled = true;
                    XtraMessageBox.Show("Unable to load the source store quantities.");
                    _allowPageChange = false;
                    return;
                }
                // Replaces any earlier load, so ticks from a previous pass are lost whenever the
                // starting page is left again.
                _sourceQuantitiesFull = qtyresults;
                //Set the binding for the source products grid
                bsSourceProducts.DataSource = _sourceQuantitiesFull;
                xtraTabControl1.SelectedTabPage = tabpageProductFilter;
                
                // Hidden only after the page switch, so the panel covers the whole wait.
                progressPanel1.Hide();

                btnNext.Enabled = true;
                btnBack.Enabled = true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            _allowPageChange = false;
        }

        #endregion

        #region background worker destination

        /// <summary>
        /// Background worker to get the data for the preview
        /// </summary>
        private void bgwDestinationQuantities_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                List<InvStoreQtyViewModel> results = new List<InvStoreQtyViewModel>();

                using (ViewInvStoreQtyService svc = new ViewInvStoreQtyService())
                {
                    // All ticked destination stores are searched in one query.
                    List<long> invIdList = _destinationStores.Select(s => s.InvGroupId).ToList();

                    ViewInvStoreQtySearchDTO dto = new ViewInvStoreQtySearchDTO(GlobalPM.Instance.CompanyCode,
                        invIdList)
                    {
                         AllowOnTransfer = true,
                    };
                    // The flag limits the query to rows with a positive shortfall for the chosen
                    // level; any other value applies no such filter.
                    switch (_fillLevel)
                    {
                        case 0: //fill to min
                            dto.OnlyPositiveFillToMinQty = true;
                            break;

                        case 1: //fill to max
                            dto.OnlyPositiveFillToMaxQty = true;
                            break;
                        default:
                            break;
                    }
                    var pm = GlobalPM.Instance.PersistenceManager;
                    var lstdata = svc.SearchBy(pm, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (viewInvStoreQty ed in lstdata)
                    {
                        results.Add(new InvStoreQtyViewModel(ed));
                    }
                    
                    // Preview rows are built here on the worker thread, so CreatePreviewData only
                    // works on lists and view models.
                    e.Result = CreatePreviewData(results);

                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void bgwDestinationQuantities_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bgwDestinationQuantities_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _allowPageChange = true;
            try
            {
                // Filter so that only items that exist in source and destination get included
                List<AutoTransferDetailViewModel> qtyresults = (List<AutoTransferDetailViewModel>)e.Result;
                // A null result leaves the wizard on the fill-level page with both buttons enabled
                // again.
                if (qtyresults == null)
                {
                    progressPanel1.Hide();
                    btnNext.Enabled = true;
                    btnBack.Enabled = true;
                    XtraMessageBox.Show("Unable to load the destination store quantities.");
                    _allowPageChange = false;
                    return;
                }
                
                // Get the products in the source quantities set
                List<long> productIdList = _sourceQuantities.Select(s => s.ProductId).ToList();
                _destinationQuantities = qtyresults;
                // Keeps only products that the user ticked on the product page.
                _destinationQuantities = _destinationQuantities.Where(w => productIdList.Contains(w.ProductId)).ToList();

                // Create transfers by destination store
                var data = _destinationQuantities.GroupBy(g => g.DestinationInvGroupId);
                foreach (var group in data)
                {
                    AutoTransferViewModel transfer = new AutoTransferViewModel(group.ToList());
                }
                //Set the binding for the preview grid
                bsPreview.DataSource = _destinationQuantities;

                progressPanel1.Hide();

                btnNext.Enabled = true;
                btnBack.Enabled = true;

                // The preview page is shown only after the binding and the buttons are set.
                xtraTabControl1.SelectedTabPage = tabpagePreview;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            _allowPageChange = false;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// CreatePreviewData
        /// 
        /// What we expect to get is the source data and the filtered destinination data
        /// with this data, we need to figure out the total fill requested onhands.
        /// we need to determin the max number allowed to tranfer.
        /// </summary>
        private List<AutoTransferDetailViewModel> CreatePreviewData(List<InvStoreQtyViewModel> destinationData)
        {
            // The list is filled as products are processed, so an exception midway returns the
            // rows made up to that point.
            List<AutoTransferDetailViewModel> transferlist = new List<AutoTransferDetailViewModel>();
            
            try
            {
                // Snapshot of the ticked source products; destination rows for any product not in
                // it are skipped below.
                List<InvStoreQtyViewModel> tmpsourceQuantities = _sourceQuantities.ToList();
                // Group by product
                var datalist = destinationData.GroupBy(g => g.ProductId);

                // For product fill request
                // we need to see how much of the product is available and if the
                // fill requests is greater than what is available
                // we cannot transfer that much.

                foreach (var group in datalist)
                {
                    
                    // Each group holds one product's rows across all destination stores, so the
                    // first row's ProductId stands for the whole group.
                    InvStoreQtyViewModel sourceQty = tmpsourceQuantities.FirstOrDefault(f => f.ProductId.Equals(group.First().ProductId));
                    if(sourceQty != null)
                    {
                        // On-hand quantity at the source is the ceiling for what can leave it.
                        int maxavailable = sourceQty.StoreQuantity;

                        List<InvStoreQtyViewModel> lstsort = group.ToList();
                        // Get sum of all the stores that need a fill
                        int maxreqneeded = 0;
                        switch (_fillLevel)
                        {
                            case 0:
                                // Missing fill quantities count as zero.
                                maxreqneeded = group.Sum(s => s.FillToMinQty ?? 0);
                                break;

                            case 1:
                                maxreqneeded = group.Sum(s => s.FillToMaxQty ?? 0);
                                break;

                            default:
                                break;
                        }

                        // Allow transfer can not be greater than the total transfer availability
                        int allowTransferMax = maxreqneeded;
                        // Example: the source has 10 and three stores need 4, 5 and 6, so
                        // maxreqneeded is 15 and allowTransferMax drops to 10. If the stores
                        // needed only 2 and 3, it stays at 5.
                        if(maxavailable < allowTransferMax)
                        {
                            allowTransferMax = maxavailable;
                        }
                            
                        
                        // Products with no need, or with nothing on hand at the source, produce no
                        // preview rows.
                        if (allowTransferMax > 0)
                        {
                            // Create a class to easily balance transfer quantities
                            AutoTransferItemViewModel autoTransferItem = new AutoTransferItemViewModel(sourceQty)
                            {
                                MaxAvailableQty = allowTransferMax,
                                TotalFillQty = maxreqneeded,
                            };



                            // One detail row per destination store that needs this product.
                            foreach (InvStoreQtyViewModel deststorefill in lstsort)
                            {
                                AutoTransferDetailViewModel transferItem = new AutoTransferDetailViewModel(deststorefill);
                                // Every row of the product carries the same cap and total need, so
                                // the per-store quantities can be balanced against them.
                                transferItem.MaxAvailableQty = allowTransferMax;

                                // Total fill will be used to balance transfer quantities per store
                                transferItem.TotalFillQty = maxreqneeded;
                                // The fill level is stored on each row next to the totals.
                                transferItem.FillLevel = _fillLevel;
                                transferItem.SourceStoreName = sourceQty.InvGroupName;
                                transferItem.SourceInvGroupId = sourceQty.InvGroupId;
                                transferItem.DestinationInvGroupId = deststorefill.InvGroupId;
                                transferItem.DestinationStoreName = deststorefill.InvGroupName;
                                // The starting quantity comes from the detail's Quotient_Lower
                                // value.
                                transferItem.QtyToTransfer = transferItem.Quotient_Lower;
                                // Collect the detail item.
                                transferlist.Add(transferItem);

                                // Each detail is also collected on the product-level item, and
                                // that item runs BalanceQuantities over its DetailList once every
                                // store for the product has been added.
                                autoTransferItem.DetailList.Add(transferItem);


                            }
                            // auto balance this item
                            autoTransferItem.BalanceQuantities();

                        }


                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            return transferlist;
        }

        #endregion

        #region Private Functions Source Products
        /// <summary>
        /// Sets Selected only on rows the grid currently shows, so the auto-filter row decides
        /// which products are affected.
        /// </summary>
        private void SourceProductsSetSelectedVisible(bool status)
        {
            int rowscount = gvSourceProducts.RowCount;
            for (int i = 0; i < rowscount; i++)
            {
                // Group rows have negative handles and are skipped.
                int handle = gvSourceProducts.GetVisibleRowHandle(i);
                if (handle > -1)
                {
                    int rowindex = gvSourceProducts.GetDataSourceRowIndex(handle);
                    if (rowindex > -1)
                    {
                        // Indexes _sourceQuantitiesFull because it is the list bound to the grid.
                        InvStoreQtyViewModel ed = _sourceQuantitiesFull[rowindex];
                        ed.Selected = status;
                    }
                }
            }
            gvSourceProducts.RefreshData();

        }

        /// <summary>
        /// Source products selecting all rows that are visible with the grid
        /// display filters and sorting.
        /// By row loop through and set the item data
        /// then invalidate the data so it will show the changes.
        /// </summary>
        private void btnProductSelectAll_Click(object sender, EventArgs e)
        {
            SourceProductsSetSelectedVisible(true);
        }
        private void btnProductSelectNone_Click(object sender, EventArgs e)
        {
            SourceProductsSetSelectedVisible(false);
        }


        #endregion

        #region Form Events
        /// <summary>
        /// Checks edits to the transfer quantity in the preview against the product's cap.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column == colQtyToTransfer)
                {
                    int rowhandle = e.RowHandle;
                    if (rowhandle > -1)
                    {
                        int rowindex = gvPreview.GetDataSourceRowIndex(rowhandle);
                        if (rowindex > -1)
                        {
                            // _destinationQuantities is the list bound to bsPreview, so the data
                            // source index points at the edited row.
                            AutoTransferDetailViewModel transferitem = _destinationQuantities[rowindex];
                            if (transferitem != null)
                            {
                                long prodid = transferitem.ProductId;
                                // Sums the quantity over every destination row of this product,
                                // the edited one included. With a cap of 10 and rows of 3, 3 and
                                // 4, changing 4 to 6 gives 12, which is rejected.
                                int transcurrentcnt = _destinationQuantities.Where(w => w.ProductId.Equals(prodid)).Sum(s => s.QtyToTransfer);
                                int available = transferitem.MaxAvailableQty;
                                if (transcurrentcnt > available)
                                {
                                    XtraMessageBox.Show("Cannot transfer more than available.");
                                    // Reverts to the QtyToTransferOrig value, not to the previous
                                    // edit.
                                    transferitem.QtyToTransfer = transferitem.QtyToTransferOrig;
                                }
                            }
                        }
                    }
                    // Redraws the row so a reverted value shows.
                    gvPreview.RefreshRow(rowhandle);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }


        #endregion
        #region Generate Transfer

        /// <summary>
        /// Builds one transfer per destination store from the preview rows with a positive quantity
        /// and saves all headers and details in a single call. On failure the new entities are
        /// removed from the persistence manager and the exception is rethrown to the caller.
        /// </summary>
        private void GenerateTransfers()
        {
            EntityList<Entity> updentities = new EntityList<Entity>();
            try
            {

                // Rows edited down to zero produce no detail lines, and a store whose rows are all
                // zero gets no transfer.
                var data = _destinationQuantities.Where(w => w.QtyToTransfer > 0).GroupBy(g => g.DestinationInvGroupId);

                long companycode = GlobalPM.Instance.CompanyCode;
                Employee employee = GlobalPM.Instance.Employee;

                foreach (var group in data)
                {
                    AutoTransferDetailViewModel firstItem = group.FirstOrDefault();
                    List<AutoTransferDetailViewModel> detailItems = group.ToList();

                    // Each store's transfer gets its own sequence number, with one query per
                    // group.
                    string transferNumber = string.Format("Transfer-{0}", GetAndIncrementNextTransferSequenceNum());
                    // All rows in a group share the same source, so the first row supplies both
                    // ids.
                    long sourceInvGroupId = firstItem.SourceInvGroupId;
                    long destinationInvGroupId = firstItem.DestinationInvGroupId;
                    Transfer tran = Transfer.Create(GlobalPM.Instance.PersistenceManager, companycode, transferNumber,
                            sourceInvGroupId, destinationInvGroupId, employee, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    tran.FreightCost = 0;
                    tran.OrderCost =  0;
                    tran.TotalCosts = 0;
                    // Costs start at zero, and the transfer is stamped with the local time of
                    // creation.
                    tran.TransferDateTime = DateTime.Now;
                    tran.TransferTypeId = 1;

                    // save the header data to the parent collection
                    updentities.Add(tran);
                    foreach (AutoTransferDetailViewModel transferitem in detailItems)
                    {
                        RT2_5.Models.TransferDetail detail = RT2_5.Models.TransferDetail.Create(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode, 
                            tran, transferitem.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // Requested and transferred quantities start equal.
                        detail.TransferQuantity = transferitem.QtyToTransfer;
                        detail.QtyRequested = transferitem.QtyToTransfer;

                        // save the detail data to the child collection
                        updentities.Add(detail);

                    }


                }

                // Headers and details are in one list, so they are saved together.
                SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(updentities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (saveResult.SaveResult == null || saveResult.SaveResult == SaveResult.Cancelled)
                {
                    // Throwing here sends control to the catch below, which removes the unsaved
                    // entities.
                    throw new InvalidOperationException("The transfers could not be saved.");
                }


                if ((saveResult.SaveResult != null) &&
                    (saveResult.SaveResult != SaveResult.NoOperation || saveResult.SaveResult != SaveResult.Cancelled))
                {
                    // Application settings are saved after the transfers are stored.
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                // Detaches the entities created above from the shared persistence manager before
                // the exception is rethrown.
                GlobalPM.Instance.PersistenceManager.RemoveEntities(updentities);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Returns the dynamic entity type registered under typeName and creates it when none is
        /// registered. If an exception occurs, the inputType passed in is returned unchanged.
        /// </summary>
        private Type CreateType(Type inputType, string typeName)
        {
            try
            {
                EntityTypeInfo entity = EntityTypeInfo.GetByDynamicTypeKey(typeName);
                if (entity == null)
                {
                    inputType = DynamicEntityTypeBuilder.CreateType(typeName, "Default");
                }
                else inputType = entity.EntityType;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return inputType;
        }

        private long GetAndIncrementNextTransferSequenceNum()
        {

            // Fallback used when the query fails, returns no rows, or its first value does not
            // parse as a long.
            long sequenceNumber = 1001;
            try
            {
                // The company-wide script is formatted with the sequence name and the company
                // code.
                string sql = string.Format(Properties.SqlScripts.Default.CompanyWideNextId, "TRANSFER", GlobalPM.Instance.CompanyCode);
                
                Type tp = CreateType(typeof(int), "CompanyWideSequenceNumType");
                IEntityQuery sqlQuery = new PassthruRdbQuery(tp, sql);
                IList<DynamicEntity> rows = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(sqlQuery);
                if (rows != null && rows.Count > 0)
                {
                    // Every row is read, and the last row whose first column parses wins.
                    foreach (DynamicEntity ed in rows)
                    {
                        bool isdata = ed.ItemArray != null && ed.ItemArray.Any();
                        object seq = isdata  ? ed.ItemArray.FirstOrDefault() : null;
                        
                        if (seq != null)
                        {
                            if(long.TryParse(seq.ToString(), out long parsresult)) sequenceNumber = parsresult;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return sequenceNumber;
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            // Reports success to the caller once the transfers are saved.
            DialogResult = DialogResult.OK;
        }
    }
}
