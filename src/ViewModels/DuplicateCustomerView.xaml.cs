/*
 * Holds one imported customer and one existing customer, each wrapped in a one-item list, plus a
 * reason string, and calls NotifyPropertyChanged when either list is replaced.
 */
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels
{
    public class DuplicateCustomerViewModel : EntityServices.ViewModels.BaseViewModel
    {
        public DuplicateCustomerViewModel(CustomerViewModel importCustomer, CustomerViewModel existingCustomer, string reason)
        {
            // The setters run here, so construction already raises both notifications; a null
            // customer still gives a list holding one null item.
            this.ImportCustomer = new List<CustomerViewModel> { importCustomer };
            this.ExistingCustomer = new List<CustomerViewModel> { existingCustomer };
            this.Reason = reason;
        }

        /// <summary>
        /// Unlike the two lists, setting Reason calls no NotifyPropertyChanged.
        /// </summary>
        public string Reason { get; set; }

        private List<CustomerViewModel> _importCustomer;
        public List<CustomerViewModel> ImportCustomer
        {
            get { return _importCustomer; }
            set
            {
                this._importCustomer = value;
                // This fires only when the whole list is replaced; adding to or removing from the
                // current List<T> raises nothing.
                base.NotifyPropertyChanged("ImportCustomer");
            }
        }

        private List<CustomerViewModel> _existingCustomer;
        public List<CustomerViewModel> ExistingCustomer
        {
            get { return _existingCustomer; }
            set
            {
                this._existingCustomer = value;
                base.NotifyPropertyChanged("ExistingCustomer");
            }
        }
    }
}
