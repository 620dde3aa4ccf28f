using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WebStoreProviderViewModel : BaseViewModel
    {
        public WebStoreProviderViewModel(WebStoreProvider webStoreProvider)
        {
        }
    }
}
