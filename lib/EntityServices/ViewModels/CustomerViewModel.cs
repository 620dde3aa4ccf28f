using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerViewModel : BaseViewModel
    {
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public decimal? StoreCredit { get => Get<decimal?>(); set => Set(value); }
    }
}
