namespace EntityServices.ViewModels
{
    public class ShopifyOrderViewModel : BaseViewModel
    {

    }
}
