/*
 * Lists the products stocked in a source inventory group, shows each one's quantity in a
 * destination group, and lets the user type a quantity per row. The constructor stores both group
 * ids, and the Load handler uses them to fill _storeQuantities, which is the grid's data source.
 * Edits in the grid write into those same view-model objects. The Add button copies the positive
 * quantities into SelectedItems and closes the dialog with OK; Cancel closes it with Cancel. The
 * grid layout is loaded in the constructor and saved when the form closes.
 */
namespace HeadOffice2_5.Transfers;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Services=EntityServices.Services;
using EntityServices.DTO;
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid.Columns;
public partial class SelectProductsToTransfer : XtraForm
{
    long _invGroupId = 0;
    long _destinationInvGroupId = 0;
    /// <summary>
    /// Rows are in data-source order, so an index from GetDataSourceRowIndex points straight into
    /// this list.
    /// </summary>
    List<SelectProductsToTransferViewModel> _storeQuantities = new List<SelectProductsToTransferViewModel>();
    /// <summary>
    /// Maps product id to chosen quantity; stays empty unless the Add button is clicked.
    /// </summary>
    public Dictionary<long, decimal> SelectedItems = new Dictionary<long, decimal>();
    public SelectProductsToTransfer(long invGroupId, long destinationInvGroupId)
    {
        InitializeComponent();
        _invGroupId = invGroupId;
        _destinationInvGroupId = destinationInvGroupId;

        // Passed to LoadEmployeeLayout along with the grid and the persistence settings.
        var _canSeeCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
        LayoutMappingUtil gridColumnsUtil = new LayoutMappingUtil(gvInvGroupProducts);

        LayoutsManager.LoadEmployeeLayout
            (GlobalPM.Instance.PersistenceManager
            , gvInvGroupProducts, _canSeeCost
            , GlobalPM.Instance.GetQueryStrategy()
            , GlobalPM.Instance.ExCoreInfo);
        gridColumnsUtil.CheckAllGridColumns(gvInvGroupProducts);
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        // Zeroes every row, including rows hidden by the auto filter row; RefreshData then redraws
        // the grid with the new values.
        foreach (var siptInvGrpsProd in _storeQuantities)
        {
            siptInvGrpsProd.SelectedQuantity = 0;
        }
        gvInvGroupProducts.RefreshData();
    }

    private void bgwGetProductList_DoWork(object sender, DoWorkEventArgs e)
    {

    }

    private void SelectProductsToTransfer_Load(object sender, EventArgs e)
    {
        try
        {
            var stp = System.Diagnostics.Stopwatch.StartNew();
            var logNotes = string.Empty;
            string _sourceInvGroupName = string.Empty;
            string _destinationInvGroupName = string.Empty;
            using (var invGroupService = new Services.InvGroupService())
            {
                var sourceInvGroup = invGroupService.GetById(GlobalPM.Instance.PersistenceManager, _invGroupId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                // A missing group gives an empty name in the label and the log instead of
                // throwing.
                _sourceInvGroupName = (sourceInvGroup?.DisplayName) ?? "";
                var destinationInvGroup = invGroupService.GetById(GlobalPM.Instance.PersistenceManager, _destinationInvGroupId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                _destinationInvGroupName = (destinationInvGroup?.DisplayName) ?? "";
            }
            logNotes += $"SelectProductsToTransfer_Load Source Store: {_sourceInvGroupName}, Destination Store: {_destinationInvGroupName}";
            lblStoreInformation.Text = $"Source Store: {_sourceInvGroupName}, Destination Store: {_destinationInvGroupName}";
            using (var viewinvstoreqtyService = new ViewInvStoreQtyService())
            {
                // Restricts the search to the source group only; AllowOnTransfer is set on the
                // search before it runs.
                var invStoreQtySearch = new ViewInvStoreQtySearchDTO(GlobalPM.Instance.CompanyCode, new List<long>() { _invGroupId});
                invStoreQtySearch.AllowOnTransfer = true;
                
                var viewInvStoreQtyList = viewinvstoreqtyService.SearchBy(GlobalPM.Instance.PersistenceManager,
                    invStoreQtySearch,
                    LoggingService.Instance,
                    IdeaBlade.Persistence.QueryStrategy.Normal,
                    GlobalPM.Instance.LoggingLevel).ToList();
                foreach (var vsq in viewInvStoreQtyList)
                {
                    _storeQuantities.Add(new SelectProductsToTransferViewModel(vsq));
                }
            }
            logNotes += $"{Environment.NewLine}InvStoreQty Count:{_storeQuantities.Count()}";
            // Bound before destination quantities are filled in, so the RefreshData after the loop
            // is what shows them.
            bsInvGroupsProducts.DataSource = _storeQuantities;
            Dictionary<long, int> viewInvStoreQtyList_destinationInvGroup = new();
            using (var viewinvstoreqtyService = new viewSimpleInvGroupQtyListService())
            {
                RdbQuery qb = new RdbQuery(typeof(viewSimpleInvGroupQtyList));

                qb.AddClause(viewSimpleInvGroupQtyListDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, _destinationInvGroupId);

                var viewInvStoreQtyDestinationList =viewinvstoreqtyService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qb, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                // ToDictionary throws if a product id appears twice; the catch below then logs it,
                // and rows keep whatever values they had before the loop.
                viewInvStoreQtyList_destinationInvGroup = viewInvStoreQtyDestinationList.ToDictionary(x => x.ProductId, y => y.StoreQuantity);
            }
            logNotes += $"{Environment.NewLine}Destination InvStoreQty:{viewInvStoreQtyList_destinationInvGroup.Count}";
            foreach (var si in _storeQuantities)
            {
                si.SelectedQuantity = 0;

                // Products with no destination row show 0.
                si.DestinationQuantity = viewInvStoreQtyList_destinationInvGroup.ContainsKey(si.ProductId) ? viewInvStoreQtyList_destinationInvGroup[si.ProductId] : 0;
            }
            gvInvGroupProducts.RefreshData();

            stp.Stop();
            // The division is on longs, so it truncates before Round; for example, 1999 ms logs 1.
            logNotes += $"{Environment.NewLine}Elapsed Seconds: {Math.Round((decimal)(stp.ElapsedMilliseconds / 1000))}";
            LoggingService.Instance.LogInfo(logNotes, GlobalPM.Instance.LoggingLevel);
        }
        catch (Exception ex)
        {
            // Failures are only logged; the form stays open with whatever data was loaded.
            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
        }


    }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
        // Rows with zero or negative quantities are left out. A product id that appears twice
        // would make ToDictionary throw.
        this.SelectedItems = _storeQuantities.Where(x => x.SelectedQuantity > 0).ToDictionary(t => t.ProductId, t => t.SelectedQuantity);
        this.DialogResult = DialogResult.OK;
    }

    private void gvInvGroupProducts_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // Uses the focused row rather than the row handle in the event arguments, then maps that
        // row back to the list index.
        var gridIndexOfChangedRow = gvInvGroupProducts.FocusedRowHandle;
        if (gridIndexOfChangedRow > -1)
        {
            var modelIndexUpdated = gvInvGroupProducts.GetDataSourceRowIndex(gridIndexOfChangedRow);
            if (modelIndexUpdated > -1 && modelIndexUpdated < _storeQuantities.Count)
            {
                var t = _storeQuantities[modelIndexUpdated];
                var remainder = t.StoreQuantity - t.SelectedQuantity;
                // The quantity is reset only when the source stock is negative. For example, stock
                // -2 with 1 selected gives remainder -3, so the quantity becomes 0; stock 5 with 8
                // selected also gives -3, but the 8 is kept.
                if (remainder <= 0)
                {
                    if(t.StoreQuantity < 0)
                    t.SelectedQuantity = 0;
                }

            }

        }
    }

    private void SelectProductsToTransfer_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Runs on every close, including Cancel, and saves the layout under the grid's name.
        LayoutsManager.SaveEmployeeLayout(GlobalPM.Instance.PersistenceManager,gvInvGroupProducts, gvInvGroupProducts.Name,GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
    }
}
