/*
 * Holds one Shopify store and the admin account it belongs to, for display. The constructor copies
 * the store's Id, name and URL once, so later changes to the store entity do not show here.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    // One store of a Shopify admin account, as the store grids and pickers show it.
    public class ShopifyStoreViewModel : BaseViewModel
    {
        public ShopifyStoreViewModel(ShopifyAdminAccount admin, ShopifyStore store, List<ShopifyOrder> orders)
        {
            Id = store.Id;
            // The account is shown by its Id alone, for example "Account 7".
            AdminAccountName = "Account " + admin.Id;
            StoreName = store.StoreName;
            StoreURL = store.StoreURL;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string AdminAccountName { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string StoreURL { get => Get<string>(); set => Set(value); }
    }
}
