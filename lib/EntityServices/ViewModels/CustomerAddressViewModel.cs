using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerAddressViewModel : BaseViewModel
    {
        public CustomerAddressViewModel(CustomerAddress customerAddress, string fullName)
        {
            FullName = fullName;
        }
        public string FullName { get => Get<string>(); set => Set(value); }
    }
}
