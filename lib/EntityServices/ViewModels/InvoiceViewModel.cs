/*
 * Declares a view model with no members of its own beyond BaseViewModel.
 */
namespace EntityServices.ViewModels
{
    public class InvoiceViewModel : BaseViewModel
    {

    }
}
