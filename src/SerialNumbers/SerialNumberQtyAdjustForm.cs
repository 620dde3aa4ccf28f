using System;
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using EntityServices.Api2Cart_v1_1;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;


namespace HeadOffice2_5.SerialNumbers
{
   
    public partial class SerialNumberQtyAdjustForm : XtraForm
    {
        #region Class Level Fields
        /// <summary>
        /// Inventory group whose serials are loaded, audited and whose quantities are lowered.
        /// </summary>
        private long _invGroupId;
        private List<SerialNumberQtyAdjustViewModel> _systemSNs = new List<SerialNumberQtyAdjustViewModel>();
        #endregion;

        #region Constructor

        /// <summary>
        /// Main class constructor
        /// </summary>
        public SerialNumberQtyAdjustForm(long invGroupId)
        {
            InitializeComponent();
            _invGroupId = invGroupId;
            //load SystemSNs for all matching products from invengory groupid
            _systemSNs.Clear();
            using (viewSerialNumbersLiteService svc = new viewSerialNumbersLiteService())
            {
                viewSerialNumbersLiteSearchDTO dto = new viewSerialNumbersLiteSearchDTO
                {
                    CompanyCode = GlobalPM.Instance.CompanyCode,
                    InvGroupId = _invGroupId,
                    IsSold = false,
                    IsDefective = false,
                    IsLostItem = false
                };
                EntityList<viewSerialNumbersLite> entityList = svc.SearchBy(
                    GlobalPM.Instance.PersistenceManager,
                    dto,
                    EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel);
                // Rows are ordered by SkuExtended so the grid lists serials of one product
                // together; the grid's data source row indexes are positions in this list.
                foreach (viewSerialNumbersLite row in entityList.OrderBy(o => o.SkuExtended))
                {
                    _systemSNs.Add(new SerialNumberQtyAdjustViewModel(row));
                }
            }
            // The grid is bound to this same list, so view model changes show after RefreshData
            // and a focused data source row index can be used directly on _systemSNs.
            bsSystemSNs.DataSource = _systemSNs;
        }
        #endregion;

        #region Methods

        /// <summary>
        /// Event will check if enter key was pressed, and if so, loop trhough results,
        /// find SN that is not scanned and flag it as scanned, and refresh grid.
        /// </summary>
        private void txtSerialNumber_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //logged time to see if this step was taking longer than necessary
                    Stopwatch sw = Stopwatch.StartNew();
                    //Get the txtSrialNumber value, convert it to lowercase and set the text to string.empty
                    string scan = txtSerialNumber.Text.ToLower().Trim();
                    // The box is cleared right away so the next scan starts empty even if matching
                    // throws.
                    txtSerialNumber.Text = string.Empty;
                    //Finding all matching Serial Numbers that are unscanned
                    List<SerialNumberQtyAdjustViewModel> matchingItems = _systemSNs.Where(w => w.SerialNumberCompare.Equals(scan) && w.Scanned == false).ToList();
                    //If the matching items count is 1, set the mathcing item to scanned
                    if (matchingItems?.Count == 1)
                    {
                        //Set first matching item to scanned.
                        SerialNumberQtyAdjustViewModel sn = matchingItems[0];
                        sn.Scanned = true;
                    }
                    //If matching items count is greather then one, then open select product dialog to then
                    //set the selected item equal to scanned.
                    else if (matchingItems?.Count > 1)
                    {
                        using (SerialNumberSelectProduct frm = new SerialNumberSelectProduct(matchingItems))
                        {
                            // If the dialog is cancelled, no item is marked scanned.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                SerialNumberQtyAdjustViewModel sn = frm.SelectedSN;
                                sn.Scanned = true;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No Matching Serial Number Found");
                    }

                    //Logging time to see if this block was taking too long
                    sw.Stop();
                    EntityServices.Services.LoggingService.Instance.LogInfo($"Scan Time in KeyDown Event: {sw.ElapsedMilliseconds}ms", GlobalPM.Instance.LoggingLevel);
                    // The view models change outside the grid, so the grid must be refreshed to
                    // show new states.
                    gvSystemSNs.RefreshData();
                    //Clear out serialnumer text box
                    txtSerialNumber.Text = string.Empty;

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed scan leaves the form usable.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Closes the form with a Cancel result.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; nothing is saved.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Event will save scans using the system SNs for the movement and discrepancy
        /// </summary>
        private void btnSaveScans_Click(object sender, EventArgs e)
        {
            var qs = GlobalPM.Instance;

            //begin a save/rollback region
            qs.BeginCheckpoint();
            try
            {
                // get all scanned SNs
                List<SerialNumberQtyAdjustViewModel> scanned = _systemSNs.Where(w => w.Scanned).ToList();

                // get all scanned SNs that are lost
                List<SerialNumberQtyAdjustViewModel> isLost = _systemSNs.Where(w => w.IsLostItem).ToList();

                //get all serial numbers for the selected inv group
                EntityList<SerialNumber> allSns = new EntityList<SerialNumber>();
                using (SerialNumberService snService = new SerialNumberService())
                {
                    SerialNumberSearchDTO dto = new SerialNumberSearchDTO
                    {
                        CompanyCode = qs.CompanyCode,
                        InvGroupId = _invGroupId,
                        IsSold = false,
                        IsDefective = false,
                        IsLostItem = false
                    };
                    allSns = snService.SearchBy(qs.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance, qs.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }
                // If the amount of SNs scanned has decremented from what the system originally showed, we need to mark the unscanned as lost.
                if (isLost?.Count > 0)
                {
                    // Threshold of added entities that triggers an intermediate save inside the
                    // loop.
                    int saveBatchSize = 10000;
                    string message = $@"{isLost.Count} serial numbers were marked as Lost. Please make sure they are actually missing. " +
                        Environment.NewLine + "Clicking Yes will mark all unscanned serial numbers as Lost Items and they " + Environment.NewLine +
                        "will not be available for sale. Do you want to continue?";
                    // Answering No leaves the form open with no changes written.
                    if (XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        // Entity list for SN audits
                        EntityList<Entity> entities = new EntityList<Entity>();
                        Dictionary<long, SerialNumber> serialMap = allSns
                            .GroupBy(g => g.Id)
                            .ToDictionary(x => x.Key, y => y.FirstOrDefault());
                        foreach (SerialNumberQtyAdjustViewModel sn in isLost)
                        {
                            // A lost view model whose Id is no longer among the unsold,
                            // non-defective, not-lost serials is skipped. It gets no audit and
                            // does not lower the quantity.
                            if (serialMap.TryGetValue(sn.Id, out SerialNumber serial))
                            {
                                //at the SN audit object with action type "Marked Lost"
                                SerialNumberAudit audit = SerialNumberAudit.Create(qs.PersistenceManager, serial, qs.CompanyCode,
                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                audit.EmployeeId = qs.Employee.EmployeeId;
                                audit.InvGroupId = _invGroupId;
                                audit.Memo = string.Empty;
                                audit.ActionType = "Marked Lost";
                                entities.Add(audit);
                                //set the SN as lost!
                                serial.IsLostItem = true;

                                // The Contains check keeps an entity from being queued twice in
                                // the same save.
                                if (!entities.Contains(serial))
                                {
                                    entities.Add(serial);
                                }
                            }
                            // Once 10000 or more added entities have built up, they are saved and
                            // the list cleared so one save never carries them all. Anything left
                            // below the threshold goes in the final save.
                            var chunk = entities.Where(w => w.RowState == System.Data.DataRowState.Added);
                            if (chunk?.Count() >= saveBatchSize)
                            {
                                //save data
                                SaveResultWrapper resultOrder = qs.SaveEntitesSafely(entities,
                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                if (resultOrder?.SaveResult?.Ok == true)
                                {
                                    //clear
                                    entities.Clear();
                                }
                                else
                                {
                                    XtraMessageBox.Show("Save Failed. Cancelling Changes.");
                                    // Rolling back to the checkpoint also discards batches already
                                    // saved during this click.
                                    qs.RollbackCheckpoint();
                                    return;
                                }
                            }
                        }
                        //Need Product Ids to find the Inventory Group Qty, loop through the lost SNs to get the Product Id. 
                        List<long> productIds = isLost?.Select(s => s.ProductId).Distinct().ToList();
                        //Find the Inventory Group Qtys for each Product Id
                        Dictionary<long, InvStoreQty> invGroupQtMap = new Dictionary<long, InvStoreQty>();
                        using (InvStoreQtyService invService = new InvStoreQtyService())
                        {
                            EntityList<InvStoreQty> invGroupQtys =
                                invService.getByIdListAndInvGroupId(qs.PersistenceManager,
                                productIds.ToList(), _invGroupId, EntityServices.Services.LoggingService.Instance, 
                                qs.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            invGroupQtMap = invGroupQtys
                                .GroupBy(g => g.ProductId)
                                .ToDictionary(x => x.Key, y => y.FirstOrDefault());
                        }
                        //Find the Sum of the SNs isLost by product ProductId
                        Dictionary<long, int> lostSnMap = allSns
                            .GroupBy(g => g.ProductId)
                            .ToDictionary(x => x.Key, y => y.Count(w => w.IsLostItem));
                        // Only products that have an inventory group quantity row are adjusted.
                        // Lost serials of a product without one still get their audit and lost
                        // flag.
                        foreach (KeyValuePair<long, InvStoreQty> item in invGroupQtMap)
                        {
                            long productId = item.Key;
                            InvStoreQty invGroupQty = item.Value;
                            //If the map has the product Id and the sum is greater than 0(hasSNS)..
                            if (lostSnMap.TryGetValue(productId, out int hasSns))
                            {
                                // Null entities and products with zero lost serials are skipped,
                                // so no zero-quantity audit is created.
                                if (invGroupQty != null && (!invGroupQty.IsNullEntity && hasSns > 0))
                                {
                                    //Set up InvStoreQty Audit Parameters using the inv group qty we found for the productId.
                                    //Action: StoreStore, Qty Type: Base, Increment False
                                    InvStoreQtyAuditParams invGroupAuditParams = new InvStoreQtyAuditParams(GlobalPM.Instance.CompanyCode)
                                    {
                                        InvGroupId = _invGroupId,
                                        WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                        ProductId = productId,
                                        ProductVendorId = null,
                                        InvStoreQtyId = invGroupQty.Id,
                                        Quantity = hasSns,
                                        PreviousQty = invGroupQty.StoreQuantity,
                                        Increment = false,
                                        QtyType = (long)QuantityTypeEnums.StoreQty,
                                        CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                        ReasonId = 31, //31	Report Lost
                                        DocType = "Purchase Order",
                                        AverageCost = invGroupQty.Product.AverageCost,
                                        CatalogPrice = invGroupQty.Product.Price,
                                        UOM_Quantity = 0.00m,
                                        UOM_PreviousQty = 0.00m
                                    };
                                    //Create Inv Store Qty Audit
                                    InvStoreQtyAudit invGroupAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, invGroupAuditParams, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    //Add to entities
                                    if (!entities.Contains(invGroupAudit))
                                    {
                                        entities.Add(invGroupAudit);
                                    }
                                    //Update Qty on the Inv Group Audit and Add to entities
                                    invGroupQty.StoreQuantity -= hasSns;

                                    if (!entities.Contains(invGroupQty))
                                    {
                                        entities.Add(invGroupQty);
                                    }
                                }
                            }
                        }
                        if (entities.Count > 0)
                        {
                            // Create Front End Push Requests for the lost items
                            a2cUtilities.CreatePushRequests(GlobalPM.Instance.PersistenceManager, entities, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            //Save Order Entities
                            SaveResultWrapper resultOrder = qs.SaveEntitesSafely(entities,
                                EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (resultOrder?.SaveResult?.Ok == true)
                            {
                                XtraMessageBox.Show("Save Successful");
                                // Setting DialogResult closes the modal form with OK only after a
                                // successful save.
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                XtraMessageBox.Show("Save Failed. Cancelling Changes.");
                                qs.RollbackCheckpoint();
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                //rollback any changes if something goes wrong
                qs.RollbackCheckpoint();
            }
        }
        /// <summary>
        /// Set all unscanned serial numbers to lost. Button can be used if qty scanned is
        /// different from qty in the system, and then we'll need to mark unscanned as missing
        /// and flag them as lost.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMarkUnscannedLost_Click(object sender, EventArgs e)
        {
            try
            {
                // get all unscanned
                List<SerialNumberQtyAdjustViewModel> unscanned = _systemSNs.Where(w => w.Scanned == false).ToList();
                foreach (SerialNumberQtyAdjustViewModel sn in unscanned)
                {
                    sn.IsLostItem = true;
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Refresh runs even after an exception so partial changes show in the grid.
            gvSystemSNs.RefreshData();
        }

        /// <summary>
        /// Event will un select allmissing serial numbers for ALL SKU's, can be used if we accidentely mark unscanned 
        /// as missing and want to undo that.
        /// </summary>
        private void simpleButton_Primary1_Click(object sender, EventArgs e)
        {
            try
            {
                // get all missing SNs
                List<SerialNumberQtyAdjustViewModel> isLost = _systemSNs.Where(w => w.IsLostItem).ToList();
                foreach (SerialNumberQtyAdjustViewModel sn in isLost)
                {
                    sn.IsLostItem = false;
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            gvSystemSNs.RefreshData();
        }

        /// <summary>
        /// Event will mark all missing serialnumbers for particular product 
        /// </summary>
        private void simpleButton_Primary2_Click(object sender, EventArgs e)
        {
            try
            {
                //get focused index
                int index = gvSystemSNs.GetFocusedDataSourceRowIndex();
                //if index is not -1 and index is less than the amount of rows in system SNs
                if (index > -1 && index < _systemSNs.Count)
                {
                    //get the current index from system sns
                    SerialNumberQtyAdjustViewModel baseItem = _systemSNs[index];
                    //if the object is not null
                    if (baseItem != null)
                    {
                        //find all SNs that are unscanned and matches same product Id as the current object.
                        List<SerialNumberQtyAdjustViewModel> matchingItems = _systemSNs.Where(w => w.Scanned == false && w.ProductId.Equals(baseItem.ProductId)).ToList();
                        //foreach object in that list set is lost to true.
                        foreach (SerialNumberQtyAdjustViewModel sn in matchingItems)
                        {
                            sn.IsLostItem = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            gvSystemSNs.RefreshData();
        }
        /// <summary>
        /// Event will stop user from being able to edit the is lost box on a specific cell/row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSystemSNs_ShowingEditor(object sender, CancelEventArgs e)
        {
            //if the current column is the islost column
            if (gvSystemSNs.FocusedColumn == colIsLostItem)
            {
                //get the focused index.
                int index = gvSystemSNs.GetFocusedDataSourceRowIndex();
                //if the focused index is not -1, and the index is less than the size of the system SNs
                if (index > -1 && index < _systemSNs.Count)
                {
                    //get the serial numer at the focused rows index
                    SerialNumberQtyAdjustViewModel serialNumber = _systemSNs[index];
                    //if the scanned value is true then cancel is set to true and we stop user from editing.
                    if (serialNumber?.Scanned == true)
                    {
                        e.Cancel = true; // stops the editing
                    }
                }
            }
        }
        #endregion;
    }
}
