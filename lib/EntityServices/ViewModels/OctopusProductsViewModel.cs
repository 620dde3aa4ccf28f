namespace EntityServices.ViewModels
{
    public class OctopusProductsViewModel : BaseViewModel
    {

    }
}
