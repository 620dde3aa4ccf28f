/*
 * Carries one customer row for import as a flat set of settable properties: names, company and
 * contact details, address, loyalty number, notes, AR settings, discount, tax-exempt, store credit
 * and price-level settings, accepted payment types and an inactive flag. It holds no logic; all
 * defaults come from property initializers.
 */
namespace HeadOffice2_5.Imports.Models
{
    public class Customer_CSV
    {
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string CustomerCompany { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Nullable, unlike the other numeric fields, so a row can carry no loyalty id at all
        /// rather than 0.
        /// </summary>
        public long? LoyaltyId { get; set; }
        public string Notes { get; set; }
        public bool AREnabled { get; set; }
        public decimal ARBalance { get; set; }
        public decimal ARLimit { get; set; }
        public bool IsGlobalDisc { get; set; }
        public decimal GlobalDiscPerc { get; set; }
        public bool IsTaxExempt { get; set; }
        public string AccountNumber { get; set; }
        public decimal StoreCredit { get; set; }
        public bool UsePriceLevel { get; set; }
        public int PriceLevel { get; set; }
        /// <summary>
        /// The four payment flags start true, so a record that never sets them allows each payment
        /// type.
        /// </summary>
        public bool CashEnabled { get; set; } = true;
        public bool CheckEnabled { get; set; } = true;
        public bool CreditCardEnabled { get; set; } = true;
        public bool GiftCardEnabled { get; set; } = true;
        public string ReferralName { get; set; }
        public string Occupation { get; set; }
        public string Spouse { get; set; }
        public string Children { get; set; }
        public bool Inactive { get; set; } = false;
    }
}
