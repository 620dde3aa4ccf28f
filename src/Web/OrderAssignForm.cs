/*
 * On load, the needed quantities are grouped by store into rows. OK hands the focused store's id
 * back through SelectedInvGroupId.
 */
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Web
{
    // Picks the store that fills a web order: each store that holds the order's products, with how
    // many of them it has enough of; stores that have them all come first.
    public partial class OrderAssignForm : XtraForm
    {
        private class StoreRow
        {
            public long InvGroupId { get; set; }
            public string InvGroupName { get; set; }
            public string ItemsInStock { get; set; }
            public int Enough { get; set; }
        }

        private readonly List<NeededStoreQtyViewModel> _needed;

        public OrderAssignForm(List<NeededStoreQtyViewModel> neededStoreQtys)
        {
            InitializeComponent();
            // A null list gives an empty grid.
            _needed = neededStoreQtys ?? new List<NeededStoreQtyViewModel>();
        }

        /// <summary>
        /// Set only when OK closes the form with a store picked; otherwise it stays 0.
        /// </summary>
        public long SelectedInvGroupId { get; private set; }

        private void OrderAssignForm_Load(object sender, EventArgs e)
        {
            // Products are counted once across all stores, so each store's count reads against the
            // whole order. With three products in the order and enough stock of two at a store,
            // that store's row shows "2 of 3".
            int products = _needed.Select(n => n.ProductId).Distinct().Count();
            bsStores.DataSource = _needed.GroupBy(n => n.InvGroupId)
                .Select(s => new { s.Key, s.First().InvGroupName, Enough = s.Where(n => n.EnoughQtyOnHand).Select(n => n.ProductId).Distinct().Count() })
                .Select(s => new StoreRow { InvGroupId = s.Key, InvGroupName = s.InvGroupName, Enough = s.Enough, ItemsInStock = $"{s.Enough} of {products}" })
                .OrderByDescending(r => r.Enough).ThenBy(r => r.InvGroupName).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no focused store row the dialog stays open.
            if (!(gvStores.GetFocusedRow() is StoreRow store))
            {
                XtraMessageBox.Show("Pick a store.");
                return;
            }
            SelectedInvGroupId = store.InvGroupId;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
