// RT_CoreUi's customer row: the customer a customer list hands on, with the addresses a screen fills in for it.
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.Generic;

namespace RT_CoreUi.ViewModels
{
    public class CustomerViewModel : EntityServices.ViewModels.CustomerViewModel
    {
        public CustomerViewModel(Customer customer, bool selected) : base(customer, selected)
        {
        }

        public CustomerViewModel(CustomerBaseViewModel row) : base(row)
        {
            if (row is CustomerViewModel full)
            {
                Addresses.AddRange(full.Addresses);
            }
        }

        public List<CustomerAddressViewModel> Addresses { get; } = new List<CustomerAddressViewModel>();
    }
}
