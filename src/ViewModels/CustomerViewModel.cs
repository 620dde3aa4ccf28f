using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    // A customer as the merge prompt and the technician's AR check list it: CustomerCode is the
    // customer's key, CustomerId the number shown; two rows are the same customer when their keys match.
    public class CustomerViewModel : RT_CoreUi.ViewModels.CustomerViewModel
    {
        public CustomerViewModel(Customer customer, bool selected) : base(customer, selected)
        {
        }

        public CustomerViewModel(viewCustomerLite customer) : base(new CustomerBaseViewModel(customer))
        {
        }

        public CustomerViewModel(CustomerBaseViewModel customer) : base(customer)
        {
        }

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
