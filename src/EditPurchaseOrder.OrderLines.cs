/*
 * Edits the lines of a purchase order on this form: adding products by scan or from a vendor
 * product list, flagging rows for deletion, recalculating totals, and building inventory audit
 * records. Both add paths go through AddItemSafely and then call RefreshCounts, refresh the grid
 * and call ReviewProductsForCaseRequirments, so the labels and grid follow _vm.ProductsToOrder.
 * State shared across members is the view model _vm, the search results _searchItems and
 * _selectedVendor. Most handlers log exceptions through LoggingService rather than rethrowing
 * them.
 */
#pragma warning disable CS1591, SA1600
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using RT_CoreUi.Forms.Orders;
using System;
using System.Linq;
using System.Windows.Forms;
using EntityServices.Services;
using IdeaBlade.Util;

namespace HeadOffice2_5
{
    public partial class EditPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {

        #region UI Stuff

        /// <summary>
        /// Sets OrderTotal through CalculateTotal, then sums Quantity and Cost * Quantity over the
        /// order lines into the labels; lines of 2 at 3.50 and 4 at 1.25 give a quantity of 6 and a
        /// cost of 12.00. A present but empty list shows a zero currency quantity and returns
        /// before the grid refresh.
        /// </summary>
        void RefreshCounts()
        {
            try
            {
                _vm.OrderTotal = CalculateTotal();
                if (_vm == null || _vm.ProductsToOrder?.Any() == false)
                {
                    lblOrderQty.Text = decimal.Zero.ToString("C");
                    return;
                }
                var totalQty = _vm.ProductsToOrder.Sum(i => i.Quantity);
                var totalCost = _vm.ProductsToOrder.Sum(i => i.Cost * i.Quantity);
                lblOrderTotal.Text = $"{totalCost}";
                lblOrderQty.Text = totalQty.ToString();
                gvVendorProductOrderList.RefreshData();
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the labels keep whatever they showed before.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Finds productId in _searchItems and refuses non-inventory items. With quick scan off, a
        /// prompt supplies the quantity and cost; with it on, the given quantity and the item's own
        /// cost are used. Unknown IDs show "No Results Found".
        /// </summary>
        private void AddQty(long productId, decimal quantity)
        {
            try
            {
                var item = _searchItems?.FirstOrDefault(i => i.ProductId.Equals(productId));
                if (item != null)
                {
                    if (item.IsNonInventory)
                    {
                        XtraMessageBox.Show(item.Description + " Is Marked as Non Inventory.");
                        return;
                    }
                    var orderLine = new VendorProductOrderViewModel(item) { LocationName = _vm.DestinationInvGroupName };
                    if (!chkQuickScan.Checked)
                    {
                        using (var p = new AddProductVendorItemPrompt(orderLine))
                        {
                            if (p.ShowDialog() == DialogResult.OK)
                            {
                                // For pallet-only items, the prompt's quantity counts pallets and
                                // CaseCost is the price per pallet. CaseQty must be set before
                                // Quantity is derived from it. For example, 3 pallets of 40 at 200
                                // give Quantity 120, Cost 5 and PalletPrice 200.
                                if (orderLine.ByPalletOnly)
                                {
                                    orderLine.CaseQty = (int)p.Quantity;
                                    orderLine.Quantity = orderLine.CaseQty * orderLine.QtyOnPallet;
                                    orderLine.PalletPrice = p.CaseCost;
                                    orderLine.Cost = p.CaseCost / orderLine.QtyOnPallet;
                                }
                                else
                                {
                                    orderLine.Quantity = p.Quantity;
                                    orderLine.Cost = p.UnitCost;
                                    // Unit-priced lines clear PalletPrice so that no pallet price
                                    // stays on them.
                                    orderLine.PalletPrice = 0;
                                }

                                AddItemSafely(orderLine);
                            }
                        }
                    }
                    else
                    {
                        // Quick scan rounds the unit count up to whole pallets: 50 units at 40 per
                        // pallet gives 1.25, which becomes 2, so Quantity is 80 and CaseQty is 2.
                        // A QtyOnPallet of zero or less divides by 1 to avoid division by zero.
                        if (orderLine.ByPalletOnly)
                        {
                            var qUnits = quantity;
                            var qPallets = qUnits / (orderLine.QtyOnPallet > 0 ? orderLine.QtyOnPallet : 1);
                            qPallets = Math.Ceiling(qPallets);
                            quantity = (int)Math.Truncate(qPallets * orderLine.QtyOnPallet);
                            orderLine.CaseQty = (int)qPallets;
                        }

                        orderLine.Quantity = quantity;
                        orderLine.Cost = item.Cost;
                        AddItemSafely(orderLine);
                    }
                }
                else
                {
                    XtraMessageBox.Show("No Results Found");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            // Runs outside the try, so the totals, grid and case review refresh after a successful
            // add, a cancelled prompt, a refused item or an error.
            RefreshCounts();
            this.gvVendorProductOrderList.RefreshData();
            ReviewProductsForCaseRequirments();
        }

        /// <summary>
        /// Needs a selected vendor. Opens the vendor's product list for the destination inventory
        /// group and adds each chosen product as a new line through AddItemSafely, with no quantity
        /// prompt.
        /// </summary>
        private void btnAddFromProductList_Click(object sender, EventArgs e)
        {
            if (_selectedVendor == null)
            {
                XtraMessageBox.Show("No Vendor Selected!");
            }
            else
            {
                using (var prodList = new VendorProductList(_selectedVendor, _vm.DestinationInvGroupId))
                {
                    if (prodList.ShowDialog() == DialogResult.OK)
                    {
                        var prods = prodList.Products.ToList();
                        for (int i = 0; i < prods.Count; i++)
                        {
                            var orderLine = new VendorProductOrderViewModel(prodList.Products[i]);
                            AddItemSafely(orderLine);
                        }

                        _vm.OrderTotal = CalculateTotal();
                    }
                }

                RefreshCounts();
                this.gvVendorProductOrderList.RefreshData();
                ReviewProductsForCaseRequirments();
            }
        }

        private void RemoveRow()
        {
            try
            {
                // Converts the focused row handle to a data-source index, because handles in a
                // sorted or grouped grid do not match positions in ProductsToOrder.
                var rowHandle = gvVendorProductOrderList.FocusedRowHandle;
                var dataSourceIndex = gvVendorProductOrderList.GetDataSourceRowIndex(rowHandle);
                var row = _vm.ProductsToOrder[dataSourceIndex];
                // The line is only flagged with DeleteMe and stays in the list.
                row.DeleteMe = true;
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(e.Message);
            }
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console.WriteLine(sender.GetType());
            RemoveRow();
            // Shows the DeleteMe column so that flagged rows can be seen after marking.
            colDeleteMe.Visible = true;
        }

        #endregion

        /// <summary>
        /// Builds an InvStoreQtyAudit with the reason text "Purchase Order", taking the company,
        /// workstation and employee from GlobalPM. On failure it stamps the time, logs the error
        /// and returns null, so callers must check for null.
        /// </summary>
        private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId,
            long productId,
            long? productVendorId, decimal quantity, decimal previousQty, bool increment, decimal averageCost,
            decimal catalogPrice,
            RT2_5.Models.QuantityTypeEnums qtyType, RT2_5.Models.QuantityChangedReasonEnums reason)
        {
            try
            {
                var record = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                    invGroupId, GlobalPM.Instance.Workstation.WorkstationId, productId, productVendorId, invStoreQtyId,
                    quantity,
                    previousQty, increment, (long)qtyType, GlobalPM.Instance.Employee.EmployeeId, (long)reason,
                    "Purchase Order",
                    averageCost,
                    catalogPrice, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                return record;
            }
            catch (Exception ex)
            {
                GlobalPM.Instance.ExCoreInfo.SetContextProperty("TimeRecorded", DateTime.Now);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }

        /// <summary>
        /// Integer overload of the decimal version above; only the types of quantity and
        /// previousQty differ.
        /// </summary>
        private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId,
            long productId,
            long? productVendorId, int quantity, int previousQty, bool increment, decimal averageCost,
            decimal catalogPrice,
            RT2_5.Models.QuantityTypeEnums qtyType, RT2_5.Models.QuantityChangedReasonEnums reason)
        {
            try
            {
                var record = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                    invGroupId, GlobalPM.Instance.Workstation.WorkstationId, productId, productVendorId, invStoreQtyId,
                    quantity,
                    previousQty, increment, (long)qtyType, GlobalPM.Instance.Employee.EmployeeId, (long)reason,
                    "Purchase Order",
                    averageCost, catalogPrice,
                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                return record;
            }
            catch (Exception ex)
            {
                GlobalPM.Instance.ExCoreInfo.SetContextProperty("TimeRecorded", DateTime.Now);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }

        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            // Delegates to Save with the arguments true and false.
            Save(true, false);
        }
    }
}
#pragma warning restore CS1591, SA1600
