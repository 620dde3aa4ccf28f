using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionDetailSpiffViewModel : BaseViewModel
    {
        public TransactionDetailSpiffViewModel(viewTransactionDetailSpiff viewTransactionDetailSpiff)
        {
        }
    }
}
