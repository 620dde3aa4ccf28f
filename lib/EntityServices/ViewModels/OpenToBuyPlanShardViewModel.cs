namespace EntityServices.ViewModels
{
    public class OpenToBuyPlanShardViewModel : BaseViewModel
    {

    }
}
