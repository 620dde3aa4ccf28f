namespace EntityServices.ViewModels
{
    public class OpenToBuyPlanViewModel : BaseViewModel
    {

    }
}
