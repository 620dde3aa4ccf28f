namespace EntityServices.ViewModels
{
    public class RMAViewModel : BaseViewModel
    {

    }
}
