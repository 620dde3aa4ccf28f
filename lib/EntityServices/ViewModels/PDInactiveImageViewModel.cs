namespace EntityServices.ViewModels
{
    public class PDInactiveImageViewModel : BaseViewModel
    {

    }
}
