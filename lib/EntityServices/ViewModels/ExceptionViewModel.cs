/*
 * A BaseViewModel subclass that declares no members of its own.
 */
namespace EntityServices.ViewModels
{
    public class ExceptionViewModel : BaseViewModel
    {

    }
}
