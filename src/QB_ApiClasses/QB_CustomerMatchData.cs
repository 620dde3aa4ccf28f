/*
 * Pairs one customer's own details (the Rt properties) with a QuickBooks customer's details (the
 * Qb properties) in a single object. The constructor fills and normalizes the Rt side, and
 * SetQbFields fills the Qb side afterwards, copying values unchanged.
 */
using System;

namespace HeadOffice2_5.QB_ApiClasses
{
    public class QB_CustomerMatchData
    {
        /// <summary>
        /// Leaves every property null, including the Rt strings that the other constructor always
        /// sets to non-null values.
        /// </summary>
        public QB_CustomerMatchData() { }

        public QB_CustomerMatchData(HelperClass.QB_ApiCustomerInfo customerInfo)
        {
            RtCustomerCode = customerInfo.RtCustomerCode;
            // A null id becomes an empty string, but RtCustomerCode stays nullable.
            RtCustomerId = customerInfo.CustomerId ?? string.Empty;
            // Decoding "&amp;" first turns it into "&"; the second Replace then strips any
            // leftover "amp;" text, so a double-encoded "&amp;amp;" also ends up as "&". Any
            // literal "amp;" in a name is removed too.
            RtFirstName = (customerInfo.CustomerFirstName ?? string.Empty).Replace("&amp;", "&").Replace("amp;", "").Trim().ToLower();
            RtLastName = (customerInfo.CustomerLastName ?? string.Empty).Replace("&amp;", "&").Replace("amp;", "").Trim().ToLower();
            RtCompany = (customerInfo.CustomerCompany ?? string.Empty).Replace("&amp;", "&").Replace("amp;", "").Trim().ToLower();
            // Null becomes empty before the AlphaNumOnly call, and the Replace then strips any
            // spaces left in its result.
            RtPhone = EntityServices.Utilities.StringTools.AlphaNumOnly(customerInfo.CustomerPhone ?? string.Empty).Replace(" ", "");
            // Email and zip are copied as given, without the trimming or lowercasing applied to
            // names, so a case-insensitive comparison must handle that itself.
            RtEmail = customerInfo.CustomerEmail ?? string.Empty;
            RtZip = customerInfo.CustomerZip ?? string.Empty;
            RtDisplayName = (customerInfo.CustomerDisplayName ?? string.Empty).Replace("&amp;", "&").Replace("amp;", "").Trim().ToLower();
        }

        /// <summary>
        /// No normalization happens here, so Qb strings may be null, mixed-case or still contain
        /// "&amp;amp;", unlike the Rt values.
        /// </summary>
        public void SetQbFields(EntityServices.ViewModels.QB_CustomerMasterViewModel item)
        {
            QbId = item.QuickBookId;
            QbDisplayName = item.DisplayName;
            // The QuickBooks view model's Other field supplies the customer id.
            QbCustomerId = item.Other;
            QbFirstName = item.GivenName;
            QbLastName = item.FamilyName;
            QbCompany = item.CompanyName;
            QbPhone = item.PrimaryPhone;
            QbEmail = item.PrimaryEmailAddr;
            QbZip = item.PostalCode;
        }

        public long? RtCustomerCode { get; set; }
        public string RtDisplayName { get; set; }
        public string RtCustomerId { get; set; }
        public string RtFirstName { get; set; }
        public string RtLastName { get; set; }
        public string RtCompany { get; set; }
        public string RtPhone { get; set; }
        public string RtEmail { get; set; }
        public string RtZip { get; set; }

        // QB fields
        public int? QbId { get; set; }
        public string QbDisplayName { get; set; }
        public string QbCustomerId { get; set; }
        public string QbFirstName { get; set; }
        public string QbLastName { get; set; }
        public string QbCompany { get; set; }
        public string QbPhone { get; set; }
        public string QbEmail { get; set; }
        public string QbZip { get; set; }
    }
}
