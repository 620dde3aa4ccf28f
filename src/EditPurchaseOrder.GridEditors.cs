/*
 * Keeps each row of the vendor product order grid consistent while the user edits it, linking unit
 * quantity, case count and costs. Editor events find the focused row's view model in
 * _vm.ProductsToOrder by data-source row index and post the editor value into it. They then derive
 * the dependent field, close and update the row, call RefreshCounts and refresh the grid.
 * ReviewProductsForCaseRequirments shows the case columns only while some row is pallet-only, and
 * AddItemSafely routes list additions onto the UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Controls;

namespace HeadOffice2_5
{
    public partial class EditPurchaseOrder
    {
        private const string PropertyNameEditValue = "EditValue";

        private void repositoryItemCaseQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var vpRow = this.gvVendorProductOrderList.GetFocusedDataSourceRowIndex();
            if (vpRow < 0) return;
            var vp = _vm.ProductsToOrder[vpRow];
            // Cancelling the change unless the row is pallet-only means case counts can be edited
            // only on pallet-only rows.
            e.Cancel = !vp.ByPalletOnly;
        }
        private void gvVendorProductOrderList_ShownEditor(object sender, EventArgs e)
        {
            var vp = (VendorProductOrderViewModel)gvVendorProductOrderList.GetFocusedRow();
            var spin = gvVendorProductOrderList.ActiveEditor as SpinEdit;
            if (gvVendorProductOrderList.FocusedColumn == colQuantity)
            {
                if (vp.ByPalletOnly)
                {
                    if (spin != null)
                    {
                        // Each spin step moves the quantity by one pallet's worth of units, so
                        // with QtyOnPallet 12 a click adds or removes 12.
                        spin.Properties.Increment = vp.QtyOnPallet;
                    }
                }
                else
                {
                    // Non-UOM items are stepped in whole units, while UOM items accept decimals
                    // and keep their existing increment.
                    if (!vp.IsUOM)
                    {
                        spin.Properties.IsFloatValue = false;
                        spin.Properties.Increment = 1;
                    }
                    else
                    {
                        spin.Properties.IsFloatValue = true;
                    }
                }
            }
        }

        private void AddItemSafely(VendorProductOrderViewModel vm)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the add without waiting, so the item may not yet be in the
                // list when this method returns.
                this.BeginInvoke(new Action(() =>
                    {
                        _vm.ProductsToOrder.Add(vm);
                    }));
            }
            else
            {
                _vm.ProductsToOrder.Add(vm);
            }
        }

        private void ReviewProductsForCaseRequirments()
        {
            try
            {
                // A null list counts as zero pallet-only rows, which hides all three columns.
                int palletOnlyCount = _vm.ProductsToOrder?.Count(o => o.ByPalletOnly) ?? 0;
                var showCaseCol = palletOnlyCount > 0;
                colCaseQty.Visible = showCaseCol;
                colByPalletOnly.Visible = showCaseCol;
                // Pallet price also needs the cost permission held in _canSeeCost, so it can stay
                // hidden while the case columns show.
                colPalletPrice.Visible = showCaseCol && _canSeeCost;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void repositoryItemCaseQty_EditValueChanged(object sender, EventArgs e)
        {
            VendorProductOrderViewModel vp = null;
            var vpRow = this.gvVendorProductOrderList.GetFocusedDataSourceRowIndex();
            if (vpRow > -1)
            {
                vp = _vm.ProductsToOrder[vpRow];
            }
            if (vp == null) return;

            // The new case count must be posted into vp before it is read below.
            gvVendorProductOrderList.PostEditor();
            if (vp.ByPalletOnly && vp.QtyOnPallet > 0)
            {
                // For example, 3 cases with QtyOnPallet 12 gives Quantity 36; otherwise the case
                // count is taken as units one for one.
                vp.Quantity = vp.CaseQty * vp.QtyOnPallet;
            }
            else
            {
                vp.Quantity = vp.CaseQty;
            }
            // A zero or negative quantity flags the row for deletion.
            vp.DeleteMe = vp.Quantity <= 0;
            gvVendorProductOrderList.CloseEditor();
            gvVendorProductOrderList.UpdateCurrentRow();
            RefreshCounts();
            gvVendorProductOrderList.RefreshData();
            // Re-run after every quantity edit because a row's pallet-only state decides whether
            // the case columns stay visible.
            ReviewProductsForCaseRequirments();
        }

        private void repoUnitQty_EditValueChanged(object sender, EventArgs e)
        {
            VendorProductOrderViewModel vp = null;
            var vpRow = this.gvVendorProductOrderList.GetFocusedDataSourceRowIndex();
            if (vpRow > -1)
            {
                vp = _vm.ProductsToOrder[vpRow];
            }
            if (vp == null) return;

            gvVendorProductOrderList.PostEditor();
            // The deletion flag comes from the unit quantity just posted from the editor.
            vp.DeleteMe = vp.Quantity <= 0;
            // Set CaseQty when Unit Input changed
            if (vp.ByPalletOnly && vp.Quantity > 0)
            {
                var curQty = vp.Quantity; // variable in units
                // A QtyOnPallet of zero or less is treated as 1, so the division cannot fail.
                var convToCases = curQty / (vp.QtyOnPallet > 0 ? vp.QtyOnPallet : 1);
                // Partial pallets round up: 30 units with QtyOnPallet 12 gives 2.5, which becomes
                // 3 cases.
                convToCases = Math.Ceiling(convToCases);
                vp.CaseQty = (int)convToCases;

            }
            else
            {
                // Rows that are not pallet-only, or that have no positive quantity, have their
                // case count cleared.
                vp.CaseQty = 0;
            }
            gvVendorProductOrderList.CloseEditor();
            gvVendorProductOrderList.UpdateCurrentRow();
            RefreshCounts();
            gvVendorProductOrderList.RefreshData();
            ReviewProductsForCaseRequirments();
        }

        private void repoUnitCost_EditValueChanged(object sender, EventArgs e)
        {
            // A unit cost edit has no dependent field, so it only posts the value and recalculates
            // totals.
            gvVendorProductOrderList.PostEditor();
            RefreshCounts();
            gvVendorProductOrderList.RefreshData();
        }


        private void repoCaseCost_EditValueChanged(object sender, EventArgs e)
        {
            VendorProductOrderViewModel vp = null;
            var vpRow = this.gvVendorProductOrderList.GetFocusedDataSourceRowIndex();
            if (vpRow > -1)
            {
                vp = _vm.ProductsToOrder[vpRow];
            }
            if (vp == null) return;

            gvVendorProductOrderList.PostEditor();
            // Convert Case Cost to Unit Cost on Pallet that are priced by Case.
            if (vp.ByPalletOnly && vp.QtyOnPallet > 0)
            {
                // Pallet price is spread over the pallet's units, e.g. 60 / 12 gives a unit Cost
                // of 5; other rows keep their Cost.
                vp.Cost = vp.PalletPrice / vp.QtyOnPallet;
            }

            RefreshCounts();
            gvVendorProductOrderList.RefreshData();
        }
        private void repoUnitQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void gvVendorProductOrderList_ShowCustomizationForm(object sender, EventArgs e)
        {
            this.rtGroupClosable1.ShowCustomizationForm(this.gvVendorProductOrderList, 300);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not when the finalizer
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
