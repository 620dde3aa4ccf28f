namespace EntityServices.ViewModels
{
    public class CoreProductPropsViewModel : BaseViewModel
    {

    }
}
