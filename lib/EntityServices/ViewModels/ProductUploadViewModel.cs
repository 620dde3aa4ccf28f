namespace EntityServices.ViewModels
{
    public class ProductUploadViewModel : BaseViewModel
    {

    }
}
