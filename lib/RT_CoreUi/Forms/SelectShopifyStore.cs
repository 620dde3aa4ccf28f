// RT_CoreUi's Shopify store picker: the stores of one admin account; hands back the one picked.
using EntityServices.Models;
using EntityServices.ViewModels;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class SelectShopifyStore : RtDialogForm
    {
        /// <summary>
        /// Each store model in the list is shown by its StoreName property.
        /// </summary>
        readonly ListBox stores = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "StoreName" };

        public SelectShopifyStore(RtCoreFormParams formParams, List<ShopifyStoreViewModel> list)
        {
            Text = "Select Shopify Store";
            Size = new Size(320, 260);
            SetLogo(formParams.Logo);
            stores.DataSource = list;
            Controls.Add(stores);
            stores.BringToFront();
            // A double-click closes with OK only when a store is selected.
            stores.DoubleClick += (s, e) => { if (ResultingShopifyStore != null) DialogResult = DialogResult.OK; };
            // OK cannot close the form while nothing is selected, so ResultingShopifyStore is
            // non-null whenever the result is OK; Cancel closes regardless.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && ResultingShopifyStore == null) e.Cancel = true; };
        }

        public ShopifyStoreViewModel ResultingShopifyStore => stores.SelectedItem as ShopifyStoreViewModel;
    }
}
