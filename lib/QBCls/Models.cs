// QuickBooks Online entities as the program reads them; JSON names as the QuickBooks Online API sends them.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QBCls.Models
{
    public class ReferenceType
    {
        public string value { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Converts to the name when present, otherwise to the value, and a null reference converts
        /// to null. For example, { value = "58", name = "Rent" } gives "Rent", and { value = "58" }
        /// gives "58".
        /// </summary>
        public static implicit operator string(ReferenceType r) => r?.name ?? r?.value;
    }

    /// <summary>
    /// LastUpdatedTime is nullable, and the query helpers add a last-updated condition only when it
    /// has a value.
    /// </summary>
    public class ModificationMetaData { public DateTime CreateTime { get; set; } public DateTime? LastUpdatedTime { get; set; } }
    public class TelephoneNumber { public string FreeFormNumber { get; set; } }
    public class EmailAddress { public string Address { get; set; } }
    public class PhysicalAddress
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CountrySubDivisionCode { get; set; }
        public string PostalCode { get; set; }
    }

    public abstract class QBEntity
    {
        public string Id { get; set; }
        public string SyncToken { get; set; }
        public ModificationMetaData MetaData { get; set; }
    }

    public abstract class QBParty : QBEntity
    {
        public string Title { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public string Suffix { get; set; }
        public string CompanyName { get; set; }
        public string DisplayName { get; set; }
        public TelephoneNumber Mobile { get; set; }
        public TelephoneNumber PrimaryPhone { get; set; }
        public TelephoneNumber AlternatePhone { get; set; }
        public EmailAddress PrimaryEmailAddr { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// Active starts as true, so a JSON payload without an Active property leaves the party
        /// active rather than false.
        /// </summary>
        public bool Active { get; set; } = true;
    }

    public class Vendor : QBParty { }
    public class Customer : QBParty { }

    public class Item : QBEntity
    {
        public string Name { get; set; }
        /// <summary>
        /// Filled from the JSON property named Type.
        /// </summary>
        [JsonProperty("Type")] public string ItemType { get; set; }
        public bool Active { get; set; } = true;
    }

    public class Account : QBEntity
    {
        public string Name { get; set; }
        public string AccountType { get; set; }
        public string AccountSubType { get; set; }
        public bool Active { get; set; } = true;
    }

    public class Classes : QBEntity
    {
        public string Name { get; set; }
        public string SubClass { get; set; }
        public bool Active { get; set; } = true;
    }

    public class TaxCode : QBEntity
    {
        public string Name { get; set; }
        public bool Active { get; set; } = true;
    }

    // Amounts and dates stay as the API writes them; the program parses them.
    public abstract class QBTransaction : QBEntity
    {
        public string DocNumber { get; set; }
        public string TxnDate { get; set; }
        public string DueDate { get; set; }
        public ReferenceType CustomerRef { get; set; }
        /// <summary>
        /// Derived from CustomerRef, so it is null when the reference or its value is missing. It
        /// has no setter and is never filled from JSON directly.
        /// </summary>
        public string CustomerID => CustomerRef?.value;
        public string TotalAmt { get; set; }
        public string Balance { get; set; }
    }

    public class Invoice : QBTransaction { }

    public class Payment : QBTransaction
    {
        /// <summary>
        /// These hide the base DocNumber and Balance with new, so a Payment read from JSON fills
        /// them from PaymentRefNum and UnappliedAmt. Code holding the object as QBTransaction still
        /// sees the base properties instead.
        /// </summary>
        [JsonProperty("PaymentRefNum")] public new string DocNumber { get; set; }
        [JsonProperty("PrivateNote")] public string Memo { get; set; }
        [JsonProperty("UnappliedAmt")] public new string Balance { get; set; }
    }

    /// <summary>
    /// Holds the connection and token values for one company. Nothing in this type refreshes or
    /// checks them.
    /// </summary>
    public class QBCredentials
    {
        public int ID { get; set; }
        public string RealmId { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        public string QBToken { get; set; }
        public string QBRefreshToken { get; set; }
        public string Path { get; set; }
        public string Version { get; set; }
        public string Year { get; set; }
    }
}
