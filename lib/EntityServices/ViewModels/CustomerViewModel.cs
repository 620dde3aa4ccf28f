using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerViewModel : BaseViewModel
    {
        public CustomerViewModel(Customer customer, bool selected)
        {
            CustomerId = customer.CustomerId;
            Email = customer.Email;
            FirstName = customer.FirstName;
            FullName = customer.FullName;
            LastName = customer.LastName;
        }
        public CustomerViewModel(viewCustomerLite viewCustomerLite)
        {
        }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public long CustomerId { get => Get<long>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
    }
}
