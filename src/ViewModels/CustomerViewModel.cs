using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels
{
    // A customer as the merge prompt and the technician's AR check list it: CustomerCode is the
    // customer's key, CustomerId the number shown; two rows are the same customer when their keys match.
    public class CustomerViewModel : BaseViewModel
    {
        public CustomerViewModel(Customer customer, bool selected)
        {
            CustomerCode = customer.Id;
            CustomerId = customer.CustomerCode;
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            FullName = customer.FullName;
            CustomerCompany = customer.CustomerCompany;
            Phone = customer.Phone;
            Email = customer.Email;
            ARBalance = customer.ARBalance;
            Selected = selected;
        }

        public CustomerViewModel(viewCustomerLite customer)
        {
            CustomerCode = customer.Id;
            CustomerId = System.Convert.ToString(customer.CustomerCode);
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            FullName = customer.FullName;
            Email = customer.Email;
        }

        public CustomerViewModel(CustomerBaseViewModel customer)
        {
            CustomerCode = customer.CustomerId;
            CustomerId = customer.CustomerCode;
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            FullName = customer.FullName;
            CustomerCompany = customer.CustomerCompany;
            Phone = customer.Phone;
            Email = customer.Email;
            ARBalance = customer.ARBalance;
            if (customer is RT_CoreUi.ViewModels.CustomerViewModel full)
            {
                Addresses.AddRange(full.Addresses);
            }
        }

        public long CustomerCode { get; }
        public string CustomerId { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string FullName { get; }
        public string CustomerCompany { get; }
        public string Phone { get; }
        public string Email { get; }
        public decimal ARBalance { get; }
        public bool Selected { get; set; }
        public List<CustomerAddressViewModel> Addresses { get; } = new List<CustomerAddressViewModel>();

        public override bool Equals(object obj)
        {
            return obj is CustomerViewModel other && other.CustomerCode == CustomerCode;
        }

        public override int GetHashCode()
        {
            return CustomerCode.GetHashCode();
        }
    }
}
