/*
 * Declares no members of its own and offers only what BaseViewModel provides.
 */
namespace EntityServices.ViewModels
{
    public class QB_ErrorLogViewModel : BaseViewModel
    {

    }
}
