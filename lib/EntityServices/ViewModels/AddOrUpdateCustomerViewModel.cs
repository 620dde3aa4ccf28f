using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class AddOrUpdateCustomerViewModel : BaseViewModel
    {
        public object PriceBookEntries { get => Get<object>(); set => Set(value); }
        public bool UsePriceBook { get => Get<bool>(); set => Set(value); }
        public bool AREnabled { get => Get<bool>(); set => Set(value); }
        public int ARLimit { get => Get<int>(); set => Set(value); }
        public object Addresses { get => Get<object>(); set => Set(value); }
        public object FirstName { get => Get<object>(); set => Set(value); }
        public object CustomerCompany { get => Get<object>(); set => Set(value); }
        public object CustomerId { get => Get<object>(); set => Set(value); }
        public object LastName { get => Get<object>(); set => Set(value); }
        public object Suffix { get => Get<object>(); set => Set(value); }
        public object RtLoyaltyEnabled { get => Get<object>(); set => Set(value); }
        public object Email { get => Get<object>(); set => Set(value); }
        public object Phone { get => Get<object>(); set => Set(value); }
        public object Mobile { get => Get<object>(); set => Set(value); }
        public object Fax { get => Get<object>(); set => Set(value); }
        public object AccountNumber { get => Get<object>(); set => Set(value); }
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public object StoreCredit { get => Get<object>(); set => Set(value); }
        public int GlobalDiscPerc { get => Get<int>(); set => Set(value); }
        public object CashEnabled { get => Get<object>(); set => Set(value); }
        public object CheckEnabled { get => Get<object>(); set => Set(value); }
        public object CreditCardEnabled { get => Get<object>(); set => Set(value); }
        public object GiftCardEnabled { get => Get<object>(); set => Set(value); }
        public object IsCatgDisc { get => Get<object>(); set => Set(value); }
        public bool IsGlobalDisc { get => Get<bool>(); set => Set(value); }
        public object IsTaxExempt { get => Get<object>(); set => Set(value); }
        public object IsFarmer { get => Get<object>(); set => Set(value); }
        public object IsWholesaler { get => Get<object>(); set => Set(value); }
        public object IsWebCustomer { get => Get<object>(); set => Set(value); }
        public int PriceLevel { get => Get<int>(); set => Set(value); }
        public object TaxCertificateNum { get => Get<object>(); set => Set(value); }
        public object UDF1 { get => Get<object>(); set => Set(value); }
        public object UDF2 { get => Get<object>(); set => Set(value); }
        public object UDF3 { get => Get<object>(); set => Set(value); }
        public object UDF4 { get => Get<object>(); set => Set(value); }
        public object UDF5 { get => Get<object>(); set => Set(value); }
        public object UDF6 { get => Get<object>(); set => Set(value); }
        public object UDF7 { get => Get<object>(); set => Set(value); }
        public object UDF8 { get => Get<object>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool UsePriceLevel { get => Get<bool>(); set => Set(value); }
        public object RtLoyaltyPointsBalance { get => Get<object>(); set => Set(value); }
        public object RtLoyaltyPointsEarned { get => Get<object>(); set => Set(value); }
        public object RtLoyaltyPointsRedeemed { get => Get<object>(); set => Set(value); }
    }
}
