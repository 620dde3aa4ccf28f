/*
 * Holds what a customer's AR statement shows: the customer's details and balance, the audit lines
 * in ArAudits, and the billing company and store. The constructor fills the customer part from
 * viewCustomerPrimaryDetail. LoadBillingCompanyInfo fills the billing part. ArAudits is left for
 * the caller to fill.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerArStatementViewModel : BaseViewModel
    {
        public CustomerArStatementViewModel(viewCustomerPrimaryDetail viewCustomerPrimaryDetail)
        {
            ARBalance = viewCustomerPrimaryDetail.ARBalance;
            AREnabled = viewCustomerPrimaryDetail.AREnabled;
            // A customer with no code gets 0.
            CustomerCode = viewCustomerPrimaryDetail.CustomerCode ?? default(long);
            CustomerId = viewCustomerPrimaryDetail.CustomerId;
            Email = viewCustomerPrimaryDetail.Email;
            FirstName = viewCustomerPrimaryDetail.FirstName;
            LastName = viewCustomerPrimaryDetail.LastName;
            Phone = viewCustomerPrimaryDetail.Phone;
        }
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public bool AREnabled { get => Get<bool>(); set => Set(value); }
        public List<ArAuditViewModel> ArAudits { get => GetList<List<ArAuditViewModel>>(); set => Set(value); }
        public string BillingAddress { get => Get<string>(); set => Set(value); }
        public string BillingCityStateZip { get => Get<string>(); set => Set(value); }
        public string BillingCompanyName { get => Get<string>(); set => Set(value); }
        public string BillingStoreName { get => Get<string>(); set => Set(value); }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// company and store must not be null. Only the store's first address line is used.
        /// </summary>
        public void LoadBillingCompanyInfo(CompanyInfo company, InvGroup store)
        {
            BillingCompanyName = company.CompanyName;
            BillingStoreName = store.DisplayName;
            BillingAddress = store.Address1;
            // City, comma, state, space, zip: City "X", State "ST" and Zip "12345" give "X, ST
            // 12345". A null part prints as empty text.
            BillingCityStateZip = $"{store.City}, {store.State} {store.Zip}";
        }
    }
}
