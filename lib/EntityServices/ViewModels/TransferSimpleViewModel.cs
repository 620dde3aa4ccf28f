namespace EntityServices.ViewModels
{
    public class TransferSimpleViewModel : BaseViewModel
    {

    }
}
