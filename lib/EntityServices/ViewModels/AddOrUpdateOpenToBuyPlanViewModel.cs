namespace EntityServices.ViewModels
{
    public class AddOrUpdateOpenToBuyPlanViewModel : BaseViewModel
    {

    }
}
