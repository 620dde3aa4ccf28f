namespace EntityServices.ViewModels
{
    public class ViewDefectiveTransfersViewModel : BaseViewModel
    {

    }
}
