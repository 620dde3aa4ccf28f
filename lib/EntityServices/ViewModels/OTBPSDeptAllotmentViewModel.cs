namespace EntityServices.ViewModels
{
    public class OTBPSDeptAllotmentViewModel : BaseViewModel
    {

    }
}
