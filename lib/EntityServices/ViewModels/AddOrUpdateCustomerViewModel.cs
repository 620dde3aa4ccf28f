/*
 * Holds a customer for the add-or-edit screen, copying the account, contact, tax, loyalty and
 * credit fields from a Customer entity. Fields the constructor does not copy read as their
 * defaults (false, 0 or null) until assigned; these include the payment-method flags, discounts,
 * price book settings and UDF fields. Addresses and PriceBookEntries read as empty lists. Every
 * assignment goes through BaseViewModel.Set, so later edits raise PropertyChanged for bound
 * screens.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class AddOrUpdateCustomerViewModel : BaseViewModel
    {
        /// <summary>
        /// The copying runs before any handler can subscribe, so these assignments raise events
        /// that nobody receives.
        /// </summary>
        public AddOrUpdateCustomerViewModel(Customer customer, EntityServices.Services.LoggingService logger, string loggingLevel, bool loadDetails)
        {
            ARBalance = customer.ARBalance;
            AREnabled = customer.AREnabled;
            ARLimit = customer.ARLimit;
            CustomerCompany = customer.CustomerCompany;
            CustomerId = customer.CustomerId;
            Email = customer.Email;
            FirstName = customer.FirstName;
            Inactive = customer.Inactive;
            IsFarmer = customer.IsFarmer;
            // A null tax-exempt flag on the entity is read as not exempt.
            IsTaxExempt = customer.IsTaxExempt ?? false;
            IsWholesaler = customer.IsWholesaler;
            LastName = customer.LastName;
            Mobile = customer.Mobile;
            Phone = customer.Phone;
            RtLoyaltyEnabled = customer.RtLoyaltyEnabled;
            RtLoyaltyPointsBalance = customer.RtLoyaltyPointsBalance;
            RtLoyaltyPointsEarned = customer.RtLoyaltyPointsEarned;
            // A null store credit becomes 0, since the property is a plain decimal and cannot hold
            // null.
            StoreCredit = customer.StoreCredit ?? 0;
            Suffix = customer.Suffix;
            // The entity's TaxCertificateNumber lands in the shorter-named TaxCertificateNum.
            TaxCertificateNum = customer.TaxCertificateNumber;
        }
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public bool AREnabled { get => Get<bool>(); set => Set(value); }
        public decimal ARLimit { get => Get<decimal>(); set => Set(value); }
        public string AccountNumber { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// GetList creates this list on first read and keeps returning that same instance. Items
        /// added to it persist, but they raise no PropertyChanged for Addresses.
        /// </summary>
        public List<AddressViewModel> Addresses { get => GetList<List<AddressViewModel>>(); set => Set(value); }
        public bool CashEnabled { get => Get<bool>(); set => Set(value); }
        public bool CheckEnabled { get => Get<bool>(); set => Set(value); }
        public bool CreditCardEnabled { get => Get<bool>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string Fax { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public bool GiftCardEnabled { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// GlobalDiscPerc is an int, so it holds only whole numbers; a value such as 12.5 cannot be
        /// stored here.
        /// </summary>
        public int GlobalDiscPerc { get => Get<int>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool IsCatgDisc { get => Get<bool>(); set => Set(value); }
        public bool IsFarmer { get => Get<bool>(); set => Set(value); }
        public bool IsGlobalDisc { get => Get<bool>(); set => Set(value); }
        public bool IsTaxExempt { get => Get<bool>(); set => Set(value); }
        public bool IsWebCustomer { get => Get<bool>(); set => Set(value); }
        public bool IsWholesaler { get => Get<bool>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Mobile { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public List<PriceBookEntryViewModel> PriceBookEntries { get => GetList<List<PriceBookEntryViewModel>>(); set => Set(value); }
        public int PriceLevel { get => Get<int>(); set => Set(value); }
        public bool RtLoyaltyEnabled { get => Get<bool>(); set => Set(value); }
        public decimal RtLoyaltyPointsBalance { get => Get<decimal>(); set => Set(value); }
        public decimal RtLoyaltyPointsEarned { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// RtLoyaltyPointsRedeemed is a string, unlike the decimal balance and earned figures, and
        /// the constructor does not set it.
        /// </summary>
        public string RtLoyaltyPointsRedeemed { get => Get<string>(); set => Set(value); }
        public decimal StoreCredit { get => Get<decimal>(); set => Set(value); }
        public string Suffix { get => Get<string>(); set => Set(value); }
        public string TaxCertificateNum { get => Get<string>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// UsePriceBook and UsePriceLevel are independent flags; nothing here stops both being
        /// true.
        /// </summary>
        public bool UsePriceBook { get => Get<bool>(); set => Set(value); }
        public bool UsePriceLevel { get => Get<bool>(); set => Set(value); }
    }
}
