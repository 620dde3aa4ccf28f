// RT_CoreUi's Shopify account picker: the Shopify admin accounts on record; hands back the id of the one picked.
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class SelectShopifyAdminAccount : RtDialogForm
    {
        readonly ListBox accounts = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SelectShopifyAdminAccount(PersistenceManager pm, RtCoreFormParams formParams)
        {
            Text = "Select Shopify Account";
            Size = new Size(320, 260);
            SetLogo(formParams.Logo);
            var query = new RdbQuery(typeof(ShopifyAdminAccount));
            query.AddOrderBy(ShopifyAdminAccountDataRow.IdEntityColumn);
            // The list holds the account ids as boxed longs in id order; Format shows each one as
            // "Account" plus the id, so 7 shows as "Account 7".
            foreach (var a in pm.GetEntities<ShopifyAdminAccount>(query, formParams.QueryStrategy)) accounts.Items.Add(a.Id);
            accounts.Format += (s, e) => e.Value = "Account " + e.ListItem;
            Controls.Add(accounts);
            accounts.BringToFront();
            // The first account is preselected, so OK works at once whenever any account exists.
            if (accounts.Items.Count > 0) accounts.SelectedIndex = 0;
            accounts.DoubleClick += (s, e) => { if (AdminId > 0) DialogResult = DialogResult.OK; };
            // Closing with OK is refused while no account is selected, so an empty list can only
            // be left by Cancel.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && AdminId == 0) e.Cancel = true; };
        }

        /// <summary>
        /// Zero when nothing is selected, which the double-click and closing checks rely on.
        /// </summary>
        public long AdminId => accounts.SelectedItem is long id ? id : 0;
    }
}
