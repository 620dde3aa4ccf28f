/*
 * Wraps a customer for a mapping list, built either from the customer row or from the
 * primary-detail view. The two sources differ: only the detail view supplies a primary zip code,
 * and there the company name fills CustomerCompany.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RtCustomerMappingViewModel : BaseViewModel
    {
        public RtCustomerMappingViewModel(Customer customer, bool selected)
        {
            CustomerCode = customer.CustomerCode;
            CustomerCompany = customer.CustomerCompany;
            CustomerId = customer.CustomerId;
            Email = customer.Email;
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            Phone = customer.Phone;
        }
        public RtCustomerMappingViewModel(viewCustomerPrimaryDetail customer)
        {
            // A missing customer code in the view becomes 0, since GetValueOrDefault returns the
            // type's default for an empty nullable.
            CustomerCode = customer.CustomerCode.GetValueOrDefault();
            CustomerCompany = customer.CompanyName;
            CustomerId = customer.CustomerId;
            Email = customer.Email;
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            Phone = customer.Phone;
            PrimaryZip = customer.Zip;
        }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Neither constructor assigns this; it stays unset until a caller sets it.
        /// </summary>
        public string CustomerQbDisplayName { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public string PrimaryZip { get => Get<string>(); set => Set(value); }
    }
}
