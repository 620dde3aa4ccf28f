/*
 * Builds and saves a receiving document that has no purchase order, working from the line items in
 * _receiveWitoutPurchaseOrderVM.ProductsToOrder. Products are added to that list, or cleared from
 * it, and each change refreshes the running quantity and currency totals on the form. Saving first
 * gathers serial numbers and checks that some quantity is being received. It then locks the
 * editing buttons, snapshots the global company quantities and hands the remaining work to the
 * bgwSave background worker. CreateRecevingDoc turns the view model into a Receiving entity,
 * numbered from the per-inventory-group sequence read through a passthrough SQL query.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using HeadOffice2_5.Utilities;

using RT2_5.Models;
using RT2_5.Models.Interfaces;

using EntityServices;
using EntityServices.ViewModels;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.Models;


using System.ComponentModel;

namespace HeadOffice2_5
{
    public partial class CreateReceivingWithoutPO : XtraForm
    {
        /// <summary>
        /// Sums Quantity and ExtCost over every line into the two total boxes; for example, lines
        /// of qty 2 with ext 5.00 and qty 3 with ext 7.50 show 5 and 12.50 formatted as currency
        /// for the current culture.
        /// </summary>
        private void RecalculateCounts()
        {
            try
            {
                decimal extCost = 0;
                decimal count = 0;
                foreach (VendorProductOrderViewModel item in _receiveWitoutPurchaseOrderVM.ProductsToOrder)
                {
                    decimal itemQty = item.Quantity;
                    count += itemQty;
                    extCost += item.ExtCost;
                }

                txtTotalCost.Text = extCost.ToString("C");
                txtReceiving.Text = count.ToString();

                this.gvVendorProductOrders.RefreshData();

            }
            catch (Exception ex)
            {
                // On failure the exception is only logged, so the total boxes keep their previous
                // text.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Reads NextID for the RECEIVING sequence of the selected inventory group and falls back
        /// to 1001 when there is no row, the value does not parse as a long, or the query throws.
        /// </summary>
        private long GetNextReceivingNumber()
        {
            long nextId = 1001;
            try
            {
                string sql = string.Format("Select NextID from InvGroupSequenceNum where Name='RECEIVING' and InvGroupId={0}", _selectedInvGroup.InvGroupId);
                // The passthrough query needs an entity type to map its single column, so a
                // throwaway dynamic type with an int field is built for each call.
                Type tempType = EntityTools.CreateType(typeof(int), "TempReceivingSequenceNumType", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                IEntityQuery rdbQuery = new PassthruRdbQuery(tempType, sql);
                IList<DynamicEntity> value = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(rdbQuery);

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        // If several rows come back, the last one whose first column parses wins.
                        foreach (DynamicEntity item in value)
                        {
                            object o = item.ItemArray != null && item.ItemArray.Any() ? item.ItemArray.FirstOrDefault() : null;

                            if (o != null)
                            {
                                long tempnextId;
                                if (long.TryParse(o.ToString(), out tempnextId))
                                {
                                    nextId = tempnextId;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return nextId;
        }

        /// <summary>
        /// Runs the InvGroupNextId script from the settings with the RECEIVING name and
        /// GlobalPM.Instance.InvGroupId, not the form's selected group, and returns the first
        /// column of the last parseable row. It defaults to 1001 on no row, a value that won't
        /// parse, or an exception.
        /// </summary>
        public long GetAndIncrementNextReceivingSequenceNum()
        {
            long nextId = 1001;
            try
            {
                // The script text is a format string whose {0} takes the sequence name and {1} the
                // inventory group id.
                string sql = string.Format(Properties.SqlScripts.Default.InvGroupNextId, "RECEIVING", GlobalPM.Instance.InvGroupId);
                Type tempType = EntityTools.CreateType(typeof(int), "ReceivingSequenceNumType", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                IEntityQuery rdbQuery = new PassthruRdbQuery(tempType, sql);
                IList<DynamicEntity> value = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(rdbQuery);

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        foreach (DynamicEntity item in value)
                        {
                            object o = item.ItemArray != null && item.ItemArray.Any() ? item.ItemArray.FirstOrDefault() : null;

                            if (o != null)
                            {
                                long tempnextId;
                                if (long.TryParse(o.ToString(), out tempnextId))
                                {
                                    nextId = tempnextId;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return nextId;
        }

        /// <summary>
        /// Builds the Receiving entity from the view model and returns null if anything throws, so
        /// callers must check for null before using the result.
        /// </summary>
        private Receiving CreateRecevingDoc()
        {
            try
            {
                // Every call fetches a fresh sequence value; with store abbreviation MAIN and
                // sequence 1001 the number becomes MAIN-REC-1001.
                _receiveWitoutPurchaseOrderVM.ReceivingNum = string.Format("{0}-REC-{1}", GlobalPM.Instance.InvGroup.StoreAbvName, GetAndIncrementNextReceivingSequenceNum());

                decimal total = 0;

                // TotalCost is recomputed here from the line ExtCost values rather than taken from
                // the total text box, so it matches the lines at the moment of creation.
                foreach (var item in _receiveWitoutPurchaseOrderVM.ProductsToOrder.ToList())
                {
                    total += item.ExtCost;
                };

                _receiveWitoutPurchaseOrderVM.TotalCost = total;

                var rec = Receiving.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _selectedInvGroup.InvGroupId, GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.Workstation.WorkstationId, _selectedVendor.VendorId, _receiveWitoutPurchaseOrderVM.TotalFreight, _receiveWitoutPurchaseOrderVM.ReceivingNum, _receiveWitoutPurchaseOrderVM.InvoiceNum, _receiveWitoutPurchaseOrderVM.TotalCost, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Freight and discount are assigned onto the returned entity after creation, and
                // the discount is not among the values passed to Create.
                rec.TotalFreight = _receiveWitoutPurchaseOrderVM.TotalFreight;
                rec.DiscountAmount = _receiveWitoutPurchaseOrderVM.Discount;

                return rec;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

                return null;
            }
        }

        /// <summary>
        /// Runs on the UI thread and only prepares the save; the work after RunWorkerAsync belongs
        /// to bgwSave.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling Save first keeps a second click from starting a second save while the
                // serial prompt or the worker is running.
                btnSave.Enabled = false;


                bool snEntered;
                //pre imports sn handling
                _snItems = new List<SerialNumber>();

                //get serials prompt
                List<VendorProductOrderViewModel> snProdList = _receiveWitoutPurchaseOrderVM.ProductsToOrder.Where(w => w.EnforceSN).ToList();
                // Only lines flagged EnforceSN are sent to the serial prompt, and the user may
                // skip entry because AllowSkipEntry is set.
                if (snProdList.Count > 0)
                {
                    SerialNumberEntryOptions options = new SerialNumberEntryOptions(IconOptions.Icon)
                    {
                        PromptToEnter = true,
                        AllowSkipEntry = true
                    };

                    _snTempList = SerialNumberUtility.PromptForReceiveSn(snProdList, options);

                    // Keeps only entries whose runtime type is exactly SerialNumber, since
                    // GetType().Equals excludes derived types.
                    _snItems = _snTempList.Where(w => w.GetType().Equals((typeof(SerialNumber)))).Cast<SerialNumber>().ToList();

                    snEntered = _snTempList.Count > 0;
                }
                else
                {
                    snEntered = true;
                }


                decimal totQty = _receiveWitoutPurchaseOrderVM.ProductsToOrder.Sum(i => i.Quantity);
                // The quantity check comes after the serial prompt, and this is the only path here
                // that turns Save back on.
                if (totQty <= 0)
                {
                    XtraMessageBox.Show("0 Items to receive");
                    btnSave.Enabled = true;
                    return;
                }

                // These buttons would change ProductsToOrder while the worker reads it, so they
                // are locked; nothing in this method enables them again.
                this.btnCancel.Enabled = false;
                this.btnClear.Enabled = false;
                this.btnOpenProductVendorList.Enabled = false;
                this.btnClearQuantitiesOnly.Enabled = false;
                progresspanelSave.Show();

                //capture current state of processing
                _procCompanyQtyModifyDate = GlobalPM.Instance.CompanyQtyMaxModifyDate;
                // Copies the dictionary so that later changes to the global company quantities do
                // not alter the snapshot used by this save.
                _companyQtys = new Dictionary<long, decimal>(GlobalPM.Instance.CompanyQtyDictionary);

                // RunWorkerAsync throws if the worker is already busy, and that exception is
                // logged here with the user-notify flag set to true.
                bgwSave.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void CreateReceivingWithoutPO_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads vendors for the current company code that are not inactive; on an exception it
        /// returns the empty list it started with.
        /// </summary>
        private EntityList<Vendor> GetActiveVendors()
        {
            EntityList<Vendor> records = new EntityList<Vendor>();

            try
            {
                using (VendorService customerService = new VendorService())
                {
                    RdbQuery rdbQuery = new RdbQuery(typeof(Vendor));
                    rdbQuery.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    rdbQuery.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    records = customerService.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, rdbQuery, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);

                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            return records;

        }

        private void lookupVendors_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {

        }

        private void txtFreight_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it, so confirming abandons the
            // document without saving.
            if (XtraMessageBox.Show("Are you sure you would like to abandon this Receiving Document?", "Are you sure?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Clear All Receiving?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Replaces the collection with a new empty one, then recalculates freight and
                // discount before refreshing the totals.
                _receiveWitoutPurchaseOrderVM.ProductsToOrder = new System.Collections.ObjectModel.ObservableCollection<VendorProductOrderViewModel>();
                this.CalculateFreightDiscount();
                RecalculateCounts();
            }

        }

        private void txtInvoiceNumber_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds one line for productId, looked up among _searchItems; a null search list or no
        /// match shows "No Results Found".
        /// </summary>
        private void AddQty(long productId)
        {
            try
            {
                VendorProductOrderViewModel po = _searchItems?.FirstOrDefault(i => i.ProductId.Equals(productId));

                if (po != null)
                {

                    // Non-inventory products are rejected and the method returns before the totals
                    // are recalculated.
                    if (po.IsNonInventory)
                    {
                        XtraMessageBox.Show(po.Description + " Is Marked as Non Inventory.");
                        return;
                    }

                    // The new line is a copy of the search result, so edits to it leave the search
                    // item unchanged.
                    VendorProductOrderViewModel add = new VendorProductOrderViewModel(po);
                    add.LocationName = _selectedInvGroup.DisplayName;

                    if (!this.chkQuickScan.Checked)
                    {
                        using (RT_CoreUi.Forms.Orders.AddProductVendorItemPrompt pMod = new RT_CoreUi.Forms.Orders.AddProductVendorItemPrompt(add))
                        {
                            var mr = pMod.ShowDialog();
                            if (mr == DialogResult.OK)
                            {
                                // For pallet products the prompt's quantity counts pallets and its
                                // case cost is the pallet price. For example, 2 pallets of 48 at
                                // 96.00 give Quantity 96 and unit Cost 2.00, and a QtyOnPallet of
                                // 0 is treated as 1.
                                if (add.ByPalletOnly) //pallet price product, use price override
                                {
                                    // The cast to int drops any fractional pallet entered in the
                                    // prompt.
                                    add.CaseQty = (int)pMod.Quantity;
                                    add.Quantity = add.CaseQty * (add.QtyOnPallet > 0 ? add.QtyOnPallet : 1);
                                    add.PalletPrice = pMod.CaseCost;
                                    add.Cost = pMod.CaseCost / (add.QtyOnPallet > 0 ? add.QtyOnPallet : 1);//calc by case qty
                                }
                                else //case price
                                {
                                    add.Quantity = pMod.Quantity;
                                    add.Cost = pMod.UnitCost;
                                    add.PalletPrice = 0;
                                }

                            }
                            else
                            {
                                // Cancelling the prompt adds nothing and skips the recalculation
                                // below.
                                return;
                            }
                        }
                    }
                    else //quick scan
                    {


                        // Quick scan skips the prompt and adds one pallet, whose Quantity is
                        // QtyOnPallet (1 if zero), or one unit with CaseQty 0.
                        if (add.ByPalletOnly) //pallet only
                        {
                            add.Quantity = add.QtyOnPallet > 0 ? add.QtyOnPallet : 1;
                            add.CaseQty = 1;

                        }
                        else
                        {
                            add.Quantity = 1;
                            add.CaseQty = 0;
                        }
                    }

                    add.CatalogPrice = add.CatalogPrice;
                    add.VarMinPrice = add.VarMinPrice;

                    AddItemSafely(add);
                }
                else
                {
                    XtraMessageBox.Show("No Results Found");
                }

                // Totals and case requirement checks run after any add or no-match result, so the
                // grid reflects the current list.
                RecalculateCounts();
                ReviewProductsForCaseRequirments();

                this.gvVendorProductOrders.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Keeps every line but sets its quantity to zero, then refreshes the freight, discount and
        /// totals.
        /// </summary>
        private void btnClearQuantitiesOnly_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Clear All Quantities?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var item in _receiveWitoutPurchaseOrderVM.ProductsToOrder)
                {
                    item.Quantity = 0;
                }
                this.gvVendorProductOrders.RefreshData();

                CalculateFreightDiscount();
                RecalculateCounts();
            }

        }

        /// <summary>
        /// Prints labels only for lines flagged PrintLabels that have a positive quantity.
        /// </summary>
        private void PrintLabels()
        {
            List<VendorProductOrderViewModel> labelItems = _receiveWitoutPurchaseOrderVM.ProductsToOrder.Where(x => x.PrintLabels && x.Quantity > 0).ToList();

            if (labelItems.Count > 0)
            {
                List<long> productIds = labelItems.Select(x => x.ProductId).ToList();

                this.PrintLabelsFromList(productIds);

                // The flags are cleared whatever the dialog returns, so a later call will not
                // print these lines again unless they are flagged again.
                labelItems.ForEach(f => f.PrintLabels = false);

                this.gvVendorProductOrders.RefreshData();

            }
        }

        /// <summary>
        /// Opens the modal label printing form for the given product ids in the current global
        /// inventory group.
        /// </summary>
        private void PrintLabelsFromList(List<long> productIds)
        {
            using (RT_CoreUi.Forms.ProductForms.PrintProductLabelsForm pXform = new RT_CoreUi.Forms.ProductForms.PrintProductLabelsForm(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), GlobalPM.Instance.InvGroup, productIds, EntityServices.Utilities.ImageUtils.Instance.ProgramIcon))
            {
                var mr = pXform.ShowDialog();
                if (mr == DialogResult.OK)
                {

                }
            }
        }


        private void stackPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
