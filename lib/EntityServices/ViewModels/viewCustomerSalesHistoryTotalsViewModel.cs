/*
 * Declares a view model with no members beyond those BaseViewModel gives.
 */
namespace EntityServices.ViewModels
{
    public class viewCustomerSalesHistoryTotalsViewModel : BaseViewModel
    {

    }
}
