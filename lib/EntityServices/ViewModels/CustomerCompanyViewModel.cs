using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerCompanyViewModel : BaseViewModel
    {
        public CustomerCompanyViewModel(CustomerCompany customerCompany)
        {
        }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
