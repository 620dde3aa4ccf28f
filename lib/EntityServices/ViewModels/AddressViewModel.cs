/*
 * Holds an address Id for binding; the protected constructor lets subclasses build one without a
 * TransactionAddress.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class AddressViewModel : BaseViewModel
    {
        protected AddressViewModel()
        {
        }
        public AddressViewModel(TransactionAddress transactionAddress)
        {
        }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
