/*
 * Adapts four different source records into one flat customer shape for the QuickBooks API code: a
 * customer detail view, a QuickBooks customer AR view model, a store daily summary, and a Customer
 * model. Each constructor fills a different subset of the properties. That affects SyncFirstName,
 * which falls back from first name to company, and CustomerAddressValid, which checks only the
 * zip.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.QB_ApiClasses.HelperClass {
    public class QB_ApiCustomerInfo    {

        #region Constructors

        /// <summary>
        /// Leaves every property null. CustomerBalance has a private setter, so it stays null for
        /// objects built this way.
        /// </summary>
        public QB_ApiCustomerInfo() {
        }

        public QB_ApiCustomerInfo(viewCustomerPrimaryDetail item) {
            CustomerId = item.CustomerId;
            // The display name is built as "First Last - Id", for example "Ann Lee - C100". A null
            // first name concatenates as empty, which gives " Lee - C100".
            CustomerDisplayName = item.FirstName + " " + item.LastName + " - " + item.CustomerId;
            CustomerFirstName = item.FirstName;
            CustomerLastName = item.LastName;
            CustomerEmail = item.Email;
            CustomerPhone = item.Phone;
            CustomerCompany = item.CompanyName;
            CustomerAddress1 = item.Address1;
            CustomerAddress2 = item.Address2;
            CustomerCity = item.City;
            CustomerState = item.State;
            CustomerZip = item.Zip;
            RtCustomerCode = item.CustomerCode;
        }

        public QB_ApiCustomerInfo(viewQuickBooksCustomerArViewModel item) {
            CustomerId = item.CustomerId;
            // The QuickBooks display name is used as-is, with no id suffix. CustomerBalance is not
            // set.
            CustomerDisplayName = item.CustomerQbDisplayName;
            CustomerFirstName = item.CustomerFirstName;
            CustomerLastName = item.CustomerLastName;
            CustomerEmail = item.CustomerEmail;
            CustomerPhone = item.CustomerPhone;
            CustomerCompany = item.CustomerCompany;
            CustomerAddress1 = item.CustomerAddress1;
            CustomerAddress2 = item.CustomerAddress2;
            CustomerCity = item.CustomerCity;
            CustomerState = item.CustomerState;
            CustomerZip = item.CustomerZip;
            RtCustomerCode = item.RtCustomerCode;
        }

        // stores
        public QB_ApiCustomerInfo(viewQuickBooksStoreDailySummaryViewModel item) {
            // Only the display name is set. SyncFirstName then returns empty, and
            // CustomerAddressValid is false.
            CustomerDisplayName = item.StoreName;
        }

        public QB_ApiCustomerInfo(Customer item) {
            CustomerId = item.CustomerId;
            CustomerDisplayName = item.FullName + " - " + item.CustomerId;
            CustomerFirstName = item.FirstName;
            CustomerLastName = item.LastName;
            CustomerEmail = item.Email;
            CustomerPhone = item.Phone;
            CustomerCompany = item.CustomerCompany;
            // The address fields are set to empty strings, so CustomerAddressValid is always false
            // for objects built from a Customer.
            CustomerAddress1 = string.Empty;
            CustomerAddress2 = string.Empty;
            CustomerCity = string.Empty;
            CustomerState = string.Empty;
            CustomerZip = string.Empty;
            // This is the only constructor that sets CustomerBalance. RtCustomerCode stays null
            // here.
            CustomerBalance = item.ARBalance;
        }

        #endregion

        /// <summary>
        /// Whitespace-only values count as missing, and the result is never null. For example,
        /// first name "  " and company "Acme" give "Acme".
        /// </summary>
        public string SyncFirstName {
            get {
                if (!string.IsNullOrWhiteSpace(CustomerFirstName)) {
                    return CustomerFirstName;
                }
                else if (!string.IsNullOrWhiteSpace(CustomerCompany)) {
                    return CustomerCompany;
                }
                else {
                    return string.Empty;
                }
            }
        }

        #region Public Properties

        public string CustomerId { get; set; }
        public string CustomerDisplayName { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerZip { get; set; }

        /// <summary>
        /// read-only customer balance.  Although this can (and has) be interpreted as a
        /// credit limit, this is actually the balance in accounts receivable.
        /// </summary>
        public decimal? CustomerBalance { get; private set; }
        /// <summary>
        /// Set only by the detail-view and AR view-model constructors.
        /// </summary>
        public long? RtCustomerCode { get; set; }

        /// <summary>
        /// Only the zip is checked. Address lines, city and state are not examined, so "90210" with
        /// empty street fields counts as valid.
        /// </summary>
        public bool CustomerAddressValid => !string.IsNullOrWhiteSpace(CustomerZip);
        #endregion
    }
}
