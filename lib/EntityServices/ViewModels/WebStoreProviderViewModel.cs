/*
 * Copies the access and merchant ids from a WebStoreProvider into two long properties, and nothing
 * else of the provider is carried over.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WebStoreProviderViewModel : BaseViewModel
    {
        public WebStoreProviderViewModel(WebStoreProvider webStoreProvider)
        {
            AccessId = webStoreProvider.AccessId;
            MerchantId = webStoreProvider.MerchantId;
        }
        public long AccessId { get => Get<long>(); set => Set(value); }
        public long MerchantId { get => Get<long>(); set => Set(value); }
    }
}
