namespace EntityServices.ViewModels
{
    public class procGiftCardHistoryViewModel : BaseViewModel
    {

    }
}
