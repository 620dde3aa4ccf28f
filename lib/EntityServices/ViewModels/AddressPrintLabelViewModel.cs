/*
 * Holds the customer string for an address label. Both constructors, from a CustomerAddress or a
 * viewCustomerAddress row, store just the customer string passed in.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class AddressPrintLabelViewModel : BaseViewModel
    {
        public AddressPrintLabelViewModel(CustomerAddress customerAddress, string customer)
        {
            Customer = customer;
        }
        public AddressPrintLabelViewModel(viewCustomerAddress row, string customer)
        {
            Customer = customer;
        }
        public string Customer { get => Get<string>(); set => Set(value); }
    }
}
