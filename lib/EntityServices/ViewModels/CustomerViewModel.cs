using RT2_5.Models;

namespace EntityServices.ViewModels
{
    // A customer row as the lists hand it on; the screens' own customer view models build on it.
    public class CustomerViewModel : CustomerBaseViewModel
    {
        public CustomerViewModel(Customer customer, bool selected) : base(customer, selected)
        {
        }

        public CustomerViewModel(CustomerBaseViewModel row) : base(row)
        {
        }
    }
}
