/*
 * Declares an empty view model that adds nothing to BaseViewModel.
 */
namespace EntityServices.ViewModels
{
    public class TransferPendingReceivingViewModel : BaseViewModel
    {

    }
}
