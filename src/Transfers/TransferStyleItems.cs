/*
 * Lets the user choose style items and quantities for a transfer between two inventory groups. The
 * constructor builds the view model and starts a background load, and when that finishes both
 * grids are bound to the view model's Styles and SelectedItems lists. Browse opens a dialog for
 * the focused style and merges the items it returns into SelectedItems. Edits to a selected
 * quantity are capped at that row's StoreQty. Add To Transfer turns rows with a positive quantity
 * into SelectedStyleItems and sets the form's DialogResult to OK.
 */
using EntityServices;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferStyleItems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds both inventory group ids and the lists the two grids bind to.
        /// </summary>
        TransferStyleItemsViewModel _vm;
        public TransferStyleItems(long fromInvGroupId, long toInvGroupId)
        {
            InitializeComponent();
            _vm = new TransferStyleItemsViewModel(fromInvGroupId, toInvGroupId);

            // Loading starts here, so both grids stay unbound until RunWorkerCompleted runs.
            bgwLoadStyles.RunWorkerAsync();
        }

        /// <summary>
        /// Stays null until Add To Transfer is clicked, then maps ProductId to the chosen quantity.
        /// </summary>
        public Dictionary<long, int> SelectedStyleItems { get; set; }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                int rowHandle = gvStyleItems.FocusedRowHandle;
                // A negative handle means no data row is focused, for example in an empty grid.
                if (rowHandle < 0) return;

                // Maps the view row to its index in _vm.Styles, so sorting or find-panel filtering
                // in the grid still picks the right style.
                int dataSourceIndex = this.gvStyleItems.GetDataSourceRowIndex(rowHandle);
                var model = _vm.Styles[dataSourceIndex];

                using (GetTransferStyleItems getTransferStyleItems = new GetTransferStyleItems(model.Sku, this._vm.FromInvGroupId, this._vm.ToInvGroupId))
                {
                    if (getTransferStyleItems.ShowDialog() == DialogResult.OK)
                    {
                        var products = getTransferStyleItems.StyleItems?.ToList();
                        foreach (var style in products)
                        {
                            // Rows are merged by SkuExtended: browsing the same style twice and
                            // choosing 2, then 3, of one item leaves a single row with 5.
                            var uiProduct = this._vm.SelectedItems.FirstOrDefault(i => i.SkuExtended.Equals(style.SkuExtended));
                            if (uiProduct != null)
                            {
                                uiProduct.SelectedQty += style.SelectedQty;
                            }
                            else
                            {
                                TransferStyleQtySelectionViewModel t = new TransferStyleQtySelectionViewModel
                                (
                                    style.ProductId,
                                    style.Description,
                                    style.Sku,
                                    style.SkuExtended,
                                    style.Size1,
                                    style.Size2,
                                    style.Color,
                                    style.StoreQty,
                                    style.DestinationStoreQty
                                );

                                t.SelectedQty = style.SelectedQty;

                                this._vm.SelectedItems.Add(t);

                            }
                        }


                    }

                }

                gvSelectedItems.RefreshData();
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnAddToPO_Click(object sender, EventArgs e)
        {
            // Rows with zero quantity are dropped, so {A:3, B:0} yields {A:3}; ToDictionary throws
            // if two rows share a ProductId.
            this.SelectedStyleItems = this._vm.SelectedItems.Where(x => x.SelectedQty > 0).ToDictionary(t => t.ProductId, t => t.SelectedQty);
            this.DialogResult = DialogResult.OK;
        }

        private void bgwLoadStyles_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and touches only the view model, never a control.
            _vm.GetAllStyleItems();
        }

        private void bgwLoadStyles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, which is why binding happens here rather than in DoWork.
            this.bsStyleItems.DataSource = _vm.Styles;
            this.bsSelectedProducts.DataSource = _vm.SelectedItems;
            this.gvStyleItems.RefreshData();
        }

        private void TransferStyleItems_Load(object sender, EventArgs e)
        {

        }

        private void gvSelectedItems_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void gvSelectedItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int dataSourceIndex = this.gvSelectedItems.GetDataSourceRowIndex(this.gvSelectedItems.FocusedRowHandle);
            var model = this._vm.SelectedItems[dataSourceIndex];
            // Text that is not an integer leaves SelectedQty unchanged. With StoreQty 4, typing 7
            // stores 4 and typing 3 stores 3.
            if (Int32.TryParse(e.Value?.ToString(), out int val))
            {
                if (val > model.StoreQty)
                {
                    model.SelectedQty = model.StoreQty;
                }
                else
                {
                    model.SelectedQty = val;
                }
                gvSelectedItems.RefreshData();
            }
        }
    }
}
