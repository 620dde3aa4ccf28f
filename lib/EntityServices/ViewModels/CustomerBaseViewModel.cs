/*
 * One customer's summary fields. They are filled from a Customer entity, from one of three
 * customer views, or from another instance through the protected copy constructor used by derived
 * view models. Each source fills a different subset, so which properties are set depends on the
 * constructor used; the rest keep their type defaults. Nullable source values are turned into
 * plain defaults on the way in; for example, a missing customer code becomes 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class CustomerBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// The only public constructor that takes the Selected state from the caller; the view
        /// constructors leave it at its default.
        /// </summary>
        public CustomerBaseViewModel(Customer customer, bool selected)
        {
            CustomerId = customer.CustomerId;
            Selected = selected;
            ARBalance = customer.ARBalance;
            AREnabled = customer.AREnabled;
            ARLimit = customer.ARLimit;
            CustomerCode = customer.CustomerCode;
            CustomerCompany = customer.CustomerCompany;
            Email = customer.Email;
            FirstName = customer.FirstName;
            FullName = customer.FullName;
            Inactive = customer.Inactive;
            InvGroupIdCreate = customer.InvGroupIdCreate;
            IsFarmer = customer.IsFarmer;
            // A null tax-exempt flag on the entity counts as not exempt.
            IsTaxExempt = customer.IsTaxExempt ?? false;
            IsWholesaler = customer.IsWholesaler;
            LastName = customer.LastName;
            Phone = customer.Phone;
            RtLoyaltyEnabled = customer.RtLoyaltyEnabled;
            RtLoyaltyPointsBalance = customer.RtLoyaltyPointsBalance;
            RtLoyaltyPointsEarned = customer.RtLoyaltyPointsEarned;
            StoreCredit = customer.StoreCredit;
        }
        /// <summary>
        /// The lite view fills only the code, id, full name, email, and first and last name.
        /// Balances, flags and phone keep their defaults.
        /// </summary>
        public CustomerBaseViewModel(viewCustomerLite viewCustomerLite)
        {
            CustomerCode = viewCustomerLite.CustomerCode;
            CustomerId = viewCustomerLite.CustomerId;
            FullName = viewCustomerLite.FullName;
            Email = viewCustomerLite.Email;
            FirstName = viewCustomerLite.FirstName;
            LastName = viewCustomerLite.LastName;
        }
        public CustomerBaseViewModel(viewCustomerPrimaryDetail viewCustomerPrimaryDetail)
        {
            CustomerId = viewCustomerPrimaryDetail.CustomerId;
            CustomerCompany = viewCustomerPrimaryDetail.CompanyName;
            // FullName is built here rather than read. FirstName "Ann" with a null LastName gives
            // "Ann ", which Trim turns into "Ann"; both names null give an empty string.
            FullName = $"{viewCustomerPrimaryDetail.FirstName} {viewCustomerPrimaryDetail.LastName}".Trim();
            AREnabled = viewCustomerPrimaryDetail.AREnabled;
            ARBalance = viewCustomerPrimaryDetail.ARBalance;
            // The only constructor that sets CreateDate; the others leave it at DateTime's
            // default.
            CreateDate = viewCustomerPrimaryDetail.CreateDate;
            // GetValueOrDefault turns a missing code into 0, as CustomerArStatementViewModel also
            // does.
            CustomerCode = viewCustomerPrimaryDetail.CustomerCode.GetValueOrDefault();
            Email = viewCustomerPrimaryDetail.Email;
            FirstName = viewCustomerPrimaryDetail.FirstName;
            Inactive = viewCustomerPrimaryDetail.Inactive;
            LastName = viewCustomerPrimaryDetail.LastName;
            Phone = viewCustomerPrimaryDetail.Phone;
            ARLimit = viewCustomerPrimaryDetail.ARLimit;
            StoreCredit = viewCustomerPrimaryDetail.StoreCredit;
            Mobile = viewCustomerPrimaryDetail.Mobile;
            Suffix = viewCustomerPrimaryDetail.Suffix;
            TaxCertificateNum = viewCustomerPrimaryDetail.TaxCertificateNumber;
            IsFarmer = viewCustomerPrimaryDetail.IsFarmer;
            IsTaxExempt = viewCustomerPrimaryDetail.IsTaxExempt;
            IsWholesaler = viewCustomerPrimaryDetail.IsWholesaler;
            InvGroupIdCreate = viewCustomerPrimaryDetail.InvGroupIdCreate;
            RtLoyaltyEnabled = viewCustomerPrimaryDetail.RtLoyaltyEnabled;
            RtLoyaltyPointsBalance = viewCustomerPrimaryDetail.RtLoyaltyPointsBalance;
            RtLoyaltyPointsEarned = viewCustomerPrimaryDetail.RtLoyaltyPointsEarned;
        }
        /// <summary>
        /// Report rows fill the contact, balance and status fields. They do not fill CreateDate,
        /// the tax, farmer or wholesaler flags, the loyalty fields, or InvGroupIdCreate.
        /// </summary>
        public CustomerBaseViewModel(viewCustomerReportData viewCustomerReportData)
        {
            ARBalance = viewCustomerReportData.ARBalance;
            AREnabled = viewCustomerReportData.AREnabled;
            ARLimit = viewCustomerReportData.ARLimit;
            CustomerCode = viewCustomerReportData.CustomerCode;
            CustomerCompany = viewCustomerReportData.CustomerCompany;
            CustomerId = viewCustomerReportData.CustomerId;
            Email = viewCustomerReportData.Email;
            FirstName = viewCustomerReportData.FirstName;
            FullName = viewCustomerReportData.FullName;
            Inactive = viewCustomerReportData.Inactive;
            LastName = viewCustomerReportData.LastName;
            Phone = viewCustomerReportData.Phone;
            StoreCredit = viewCustomerReportData.StoreCredit;
            Suffix = viewCustomerReportData.Suffix;
        }
        // The same customer row again, for the view models built on this one.
        protected CustomerBaseViewModel(CustomerBaseViewModel row)
        {
            // Copies only the fields listed here plus Selected. CreateDate, InvGroupIdCreate, the
            // tax, farmer and wholesaler flags, Mobile, Suffix, TaxCertificateNum and the loyalty
            // fields are not copied, so they are back at their defaults in the new instance.
            ARBalance = row.ARBalance;
            AREnabled = row.AREnabled;
            ARLimit = row.ARLimit;
            CustomerCode = row.CustomerCode;
            CustomerCompany = row.CustomerCompany;
            CustomerId = row.CustomerId;
            Email = row.Email;
            FirstName = row.FirstName;
            FullName = row.FullName;
            Inactive = row.Inactive;
            LastName = row.LastName;
            Phone = row.Phone;
            StoreCredit = row.StoreCredit;
            Selected = row.Selected;
        }
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public bool AREnabled { get => Get<bool>(); set => Set(value); }
        public decimal ARLimit { get => Get<decimal>(); set => Set(value); }
        public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Set only by the Customer entity and primary-detail constructors; otherwise 0.
        /// </summary>
        public long InvGroupIdCreate { get => Get<long>(); set => Set(value); }
        public bool IsFarmer { get => Get<bool>(); set => Set(value); }
        public bool IsTaxExempt { get => Get<bool>(); set => Set(value); }
        public bool IsWholesaler { get => Get<bool>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Mobile { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public bool RtLoyaltyEnabled { get => Get<bool>(); set => Set(value); }
        public decimal RtLoyaltyPointsBalance { get => Get<decimal>(); set => Set(value); }
        public decimal RtLoyaltyPointsEarned { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Unlike the other money fields, StoreCredit stays nullable, so a missing credit is kept
        /// as null rather than 0.
        /// </summary>
        public decimal? StoreCredit { get => Get<decimal?>(); set => Set(value); }
        public string Suffix { get => Get<string>(); set => Set(value); }
        public string TaxCertificateNum { get => Get<string>(); set => Set(value); }
    }
}
