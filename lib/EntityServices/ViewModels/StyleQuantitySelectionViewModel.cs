/*
 * Declares a view model with no members beyond those of BaseViewModel.
 */
namespace EntityServices.ViewModels
{
    public class StyleQuantitySelectionViewModel : BaseViewModel
    {

    }
}
