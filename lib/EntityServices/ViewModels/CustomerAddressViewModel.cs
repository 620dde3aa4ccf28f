using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerAddressViewModel : BaseViewModel
    {
        public CustomerAddressViewModel(CustomerAddress customerAddress, string fullName)
        {
            Address1 = customerAddress.Address1;
            FullName = fullName;
        }
        public CustomerAddressViewModel(viewCustomerAddress row, string fullName)
        {
            Address1 = row.Address1;
            FullName = fullName;
        }
        public string Address1 { get => Get<string>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
    }
}
