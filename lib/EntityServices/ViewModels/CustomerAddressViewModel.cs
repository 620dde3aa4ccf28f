/*
 * An address row for a customer, built from a CustomerAddress entity or from a viewCustomerAddress
 * row. The customer's full name is passed in alongside.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerAddressViewModel : AddressViewModel
    {
        public CustomerAddressViewModel(CustomerAddress customerAddress, string fullName)
        {
            Id = customerAddress.Id;
            Address1 = customerAddress.Address1;
            Address2 = customerAddress.Address2;
            City = customerAddress.City;
            State = customerAddress.State;
            Zip = customerAddress.Zip;
            IsPrimary = customerAddress.IsPrimary;
            FullName = fullName;
        }
        /// <summary>
        /// IsPrimary is not copied on this path and stays false.
        /// </summary>
        public CustomerAddressViewModel(viewCustomerAddress row, string fullName)
        {
            Id = row.Id;
            Address1 = row.Address1;
            Address2 = row.Address2;
            City = row.City;
            State = row.State;
            Zip = row.Zip;
            FullName = fullName;
        }
        public string Address1 { get => Get<string>(); set => Set(value); }
        public string Address2 { get => Get<string>(); set => Set(value); }
        public string City { get => Get<string>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
        public bool IsPrimary { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Neither constructor sets this, so every row starts with it false until a caller sets it.
        /// </summary>
        public bool MarkedForDeletion { get => Get<bool>(); set => Set(value); }
        public string State { get => Get<string>(); set => Set(value); }
        public string Zip { get => Get<string>(); set => Set(value); }
    }
}
