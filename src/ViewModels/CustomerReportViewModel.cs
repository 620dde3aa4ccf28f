/*
 * Extends the customer base view model with five mailing-address fields for reports. Only the
 * viewCustomerPrimaryDetail and viewCustomerReportData constructors copy the address. The Customer
 * and viewCustomerLite constructors pass straight to the base and leave all five fields null.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class CustomerReportViewModel : CustomerBaseViewModel
    {
        private string _address1;
        private string _address2;
        private string _city;
        private string _state;
        private string _zip;

        /// <summary>
        /// loadChildren defaults to false and is handed to the base constructor unchanged.
        /// </summary>
        public CustomerReportViewModel(Customer customer, bool loadChildren = false) : base(customer, loadChildren)
        {
        }

        public CustomerReportViewModel(viewCustomerLite customer) : base(customer)
        {
        }
        public CustomerReportViewModel(viewCustomerPrimaryDetail customer) : base(customer)
        {
            Address1 = customer.Address1;
            Address2 = customer.Address2;
            City = customer.City;
            State = customer.State;
            Zip = customer.Zip;
        }
        public CustomerReportViewModel(viewCustomerReportData customer) : base(customer)
        {
            Address1 = customer.Address1;
            Address2 = customer.Address2;
            City = customer.City;
            State = customer.State;
            Zip = customer.Zip;
        }

        /// <summary>
        /// Each setter raises a change notification with the property's name, including the
        /// assignments made during construction.
        /// </summary>
        public string Address1 { get => _address1; set { _address1 = value; NotifyPropertyChanged("Address1"); } }
        public string Address2 { get => _address2; set { _address2 = value; NotifyPropertyChanged("Address2"); } }
        public string City { get => _city; set { _city = value; NotifyPropertyChanged("City"); } }
        public string State { get => _state; set { _state = value; NotifyPropertyChanged("State"); } }
        public string Zip { get => _zip; set { _zip = value; NotifyPropertyChanged("Zip"); } }
    }
}
