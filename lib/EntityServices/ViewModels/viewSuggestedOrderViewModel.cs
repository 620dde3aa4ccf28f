namespace EntityServices.ViewModels
{
    public class viewSuggestedOrderViewModel : BaseViewModel
    {

    }
}
