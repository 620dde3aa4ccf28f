namespace EntityServices.ViewModels
{
    public class NotificationsViewModel : BaseViewModel
    {

    }
}
