namespace EntityServices.ViewModels
{
    public class OctopusProductViewModel : BaseViewModel
    {

    }
}
