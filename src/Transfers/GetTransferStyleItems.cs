/*
 * Builds a view model from a SKU and two inventory group ids, fills its items and binds them to
 * the grid. OK then copies out the rows with a positive selected quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.Transfers
{
    /// <summary>
    /// Lists the items of one style with their stock at both stores; the quantities entered come
    /// back as StyleItems.
    /// </summary>
    public partial class GetTransferStyleItems : XtraForm
    {
        private readonly GetTransferStyleItemsViewModel _vm;

        public GetTransferStyleItems(string sku, long fromInvGroupId, long toInvGroupId)
        {
            InitializeComponent();
            _vm = new GetTransferStyleItemsViewModel(sku, fromInvGroupId, toInvGroupId);
            _vm.PopulateStyleItems();
            Text = "Style " + sku;
            bindingSource1.DataSource = _vm.StyleItems;
        }

        /// <summary>
        /// Stays null until OK is pressed.
        /// </summary>
        public IEnumerable<TransferStyleQtySelectionViewModel> StyleItems { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so a quantity typed but not yet confirmed is
            // counted by the filter below.
            gridView1.CloseEditor();
            StyleItems = _vm.StyleItems.Where(i => i.SelectedQty > 0).ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
