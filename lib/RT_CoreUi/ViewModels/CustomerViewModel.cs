// RT_CoreUi's customer row: the customer a customer list hands on, with the addresses a screen fills in for it.
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.Generic;

namespace RT_CoreUi.ViewModels
{
    public class CustomerViewModel
    {
        public CustomerViewModel(Customer customer)
        {
            CustomerId = customer.CustomerId;
            CustomerCode = customer.CustomerCode;
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            FullName = customer.FullName;
            Phone = customer.Phone;
            Email = customer.Email;
        }

        // A list row: its CustomerId is the customer's key, its CustomerCode the number shown.
        public CustomerViewModel(CustomerBaseViewModel row)
        {
            CustomerId = row.CustomerCode.ToString();
            CustomerCode = row.CustomerId;
            FirstName = row.FirstName;
            LastName = row.LastName;
            FullName = row.FullName;
            Phone = row.Phone;
            Email = row.Email;
        }

        public string CustomerId { get; }
        public long CustomerCode { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string FullName { get; }
        public string Phone { get; }
        public string Email { get; }
        public List<CustomerAddressViewModel> Addresses { get; } = new List<CustomerAddressViewModel>();
    }
}
