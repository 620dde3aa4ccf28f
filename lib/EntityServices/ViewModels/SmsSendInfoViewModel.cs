namespace EntityServices.ViewModels
{
    public class SmsSendInfoViewModel : BaseViewModel
    {

    }
}
