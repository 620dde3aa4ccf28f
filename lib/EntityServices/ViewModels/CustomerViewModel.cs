using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerViewModel : BaseViewModel
    {
        public CustomerViewModel(Customer customer, bool selected)
        {
            ARBalance = customer.ARBalance;
            CustomerCode = customer.CustomerCode;
            CustomerCompany = customer.CustomerCompany;
            CustomerId = customer.CustomerId;
            Email = customer.Email;
            FirstName = customer.FirstName;
            FullName = customer.FullName;
            LastName = customer.LastName;
            Phone = customer.Phone;
            StoreCredit = customer.StoreCredit;
        }
        public CustomerViewModel(viewCustomerLite viewCustomerLite)
        {
            CustomerCode = viewCustomerLite.CustomerCode;
            CustomerId = viewCustomerLite.CustomerId;
            Email = viewCustomerLite.Email;
            FirstName = viewCustomerLite.FirstName;
            LastName = viewCustomerLite.LastName;
        }
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public decimal? StoreCredit { get => Get<decimal?>(); set => Set(value); }
    }
}
