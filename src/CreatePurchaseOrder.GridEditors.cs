/*
 * Grid editor handlers keep each row of the products-on-order grid consistent as the user edits
 * quantity, case quantity, unit cost or case cost. Most handlers find the row's view model in
 * _vm.ProductsToOrder by the focused data-source index and post the editor value first. For
 * ByPalletOnly items they then derive the linked field, using QtyOnPallet as the units per case. A
 * non-positive quantity flags the row with DeleteMe. Totals are recomputed through RefreshCounts
 * and RefreshData, and quantity edits also run ReviewProductsForCaseRequirments.
 */
namespace HeadOffice2_5
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using EntityServices.ViewModels;
    using DevExpress.XtraEditors.Controls;
    using HeadOffice2_5.ViewModels;

    public partial class CreatePurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs before a unit cost edit is committed. For ByPalletOnly rows the change is cancelled
        /// with a warning, so their unit cost can only change through the case-cost editor. For
        /// other rows PalletPrice is reset to 0.
        /// </summary>
        private void repositoryItemCost_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int rowHandle = this.gvProductsOnOrder.GetFocusedDataSourceRowIndex();
            // A negative index means no data row is focused, so there is no view model to check.
            if (rowHandle < 0) return;

            var vm = _vm.ProductsToOrder[rowHandle];
            e.Cancel = vm.ByPalletOnly;

            if (e.Cancel)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This Item Is By Case Only, Please adjust the Case Cost", "By Case Only Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            vm.PalletPrice = 0.0m;
        }

        /// <summary>
        /// When called off the UI thread, BeginInvoke only queues the add and returns without
        /// waiting, so the item may not be in the list yet when this method returns.
        /// </summary>
        private void AddItemSafely(VendorProductOrderViewModel vm)
        {
            if (this.InvokeRequired)
            {
                // Schedules the add operation on the main UI thread
                this.BeginInvoke(new Action(() => _vm.ProductsToOrder.Add(vm)));
            }
            else
            {
                // Already on the UI thread, execute immediately
                _vm.ProductsToOrder.Add(vm);
            }
        }

        private void repositoryItemUnitQty_EditValueChanged(object sender, EventArgs e)
        {
            VendorProductOrderViewModel vm = null;

            int rowHandle = this.gvProductsOnOrder.GetFocusedDataSourceRowIndex();
            if (rowHandle > -1)
            {
                vm = _vm.ProductsToOrder[rowHandle];
            }

            if (vm == null)
                return;

            // PostEditor pushes the typed value into vm before Quantity is read; without it the
            // previous quantity would be used.
            gvProductsOnOrder.PostEditor();

            // Trigger deletion immediately
            if (vm.Quantity <= 0)
            {
                vm.DeleteMe = true;
            }

            // Worked example: Quantity 25 with QtyOnPallet 12 gives 25 / 12 = 2.083, which Ceiling
            // rounds up to a CaseQty of 3.
            if ((vm.ByPalletOnly) && (vm.Quantity > 0))
            {
                decimal qty = vm.Quantity;
                // A QtyOnPallet of zero or less falls back to 1, which avoids dividing by zero.
                decimal sizeOf = vm.QtyOnPallet > 0 ? vm.QtyOnPallet : 1;
                decimal totalPallets = qty / sizeOf;

                // Use Ceiling to round up
                totalPallets = Math.Ceiling(totalPallets);

                vm.CaseQty = (int)(totalPallets);
            }
            else
            {
                // Rows without ByPalletOnly, and rows whose quantity is zero or less, keep CaseQty
                // at 0.
                vm.CaseQty = 0;
            }

            gvProductsOnOrder.CloseEditor();
            gvProductsOnOrder.UpdateCurrentRow();

            RefreshCounts();

            gvProductsOnOrder.RefreshData();

            ReviewProductsForCaseRequirments();
        }

        private void repositoryItemCaseQty_EditValueChanged(object sender, EventArgs e)
        {
            VendorProductOrderViewModel vm = null;
            int rowHandle = this.gvProductsOnOrder.GetFocusedDataSourceRowIndex();
            if (rowHandle > -1)
            {
                vm = _vm.ProductsToOrder[rowHandle];
            }
            if (vm == null) return;

            gvProductsOnOrder.PostEditor();

            // Logic to calculate Quantity from CaseQty
            if (vm.ByPalletOnly && vm.QtyOnPallet > 0)
            {
                // Example: a CaseQty of 3 with QtyOnPallet 12 gives a Quantity of 36. Other rows
                // take CaseQty as the unit count directly.
                vm.Quantity = vm.CaseQty * vm.QtyOnPallet;
            }
            else
            {
                vm.Quantity = vm.CaseQty;
            }

            // Trigger deletion immediately
            if (vm.Quantity <= 0)
            {
                vm.DeleteMe = true;
            }

            gvProductsOnOrder.CloseEditor();
            gvProductsOnOrder.UpdateCurrentRow();

            RefreshCounts();
            gvProductsOnOrder.RefreshData();

            ReviewProductsForCaseRequirments();
        }

        /// <summary>
        /// Unit cost edits only need the totals recomputed, because ByPalletOnly rows were already
        /// rejected in EditValueChanging.
        /// </summary>
        private void repositoryItemCost_EditValueChanged(object sender, EventArgs e)
        {
            gvProductsOnOrder.PostEditor();
            RefreshCounts();
            gvProductsOnOrder.RefreshData();
        }

        private void repositoryItemCaseCost_EditValueChanged(object sender, EventArgs e)
        {
            VendorProductOrderViewModel vm = null;
            int rowHandle = this.gvProductsOnOrder.GetFocusedDataSourceRowIndex();
            if (rowHandle > -1)
            {
                vm = _vm.ProductsToOrder[rowHandle];
            }
            if (vm == null) return;

            gvProductsOnOrder.PostEditor();

            // Logic to calculate unit Cost from the pallet price
            if (vm.ByPalletOnly && vm.QtyOnPallet > 0)
            {
                // Example: a PalletPrice of 60 with QtyOnPallet 12 gives a unit Cost of 5. Other
                // rows keep their Cost unchanged.
                vm.Cost = vm.PalletPrice / vm.QtyOnPallet;
            }

            RefreshCounts();
            gvProductsOnOrder.RefreshData();
        }

        private void gvProductsOnOrder_ShowCustomizationForm(object sender, EventArgs e)
        {
            rtGroupClosable1.ShowCustomizationForm(gvProductsOnOrder, 300);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, but base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
