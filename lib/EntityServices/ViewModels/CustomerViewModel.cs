using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerViewModel : BaseViewModel
    {
        public CustomerViewModel(Customer customer, bool selected)
        {
            CustomerId = customer.CustomerId;
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            Email = customer.Email;
            FullName = customer.FullName;
        }
        public CustomerViewModel(viewCustomerLite viewCustomerLite)
        {
        }
        public long CustomerId { get => Get<long>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
    }
}
