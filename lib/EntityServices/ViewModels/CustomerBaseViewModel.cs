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
        public CustomerBaseViewModel(Customer customer, bool selected)
        {
            FirstName = customer.FirstName;
            LastName = customer.LastName;
            CustomerCompany = customer.CustomerCompany;
            Phone = customer.Phone;
            Email = customer.Email;
            CustomerCode = customer.CustomerCode;
            IsFarmer = customer.IsFarmer;
            RtLoyaltyPointsEarned = customer.RtLoyaltyPointsEarned;
            RtLoyaltyPointsBalance = customer.RtLoyaltyPointsBalance;
            CustomerId = customer.CustomerId;
            ARBalance = customer.ARBalance;
            Mobile = customer.Mobile;
            StoreCredit = customer.StoreCredit;
            Suffix = customer.Suffix;
            AREnabled = customer.AREnabled;
            InvGroupIdCreate = customer.InvGroupIdCreate;
            RtLoyaltyEnabled = customer.RtLoyaltyEnabled;
            FullName = customer.FullName;
        }
        public CustomerBaseViewModel(viewCustomerPrimaryDetail viewCustomerPrimaryDetail)
        {
            FirstName = viewCustomerPrimaryDetail.FirstName;
            AREnabled = viewCustomerPrimaryDetail.AREnabled;
        }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string CustomerCode { get => Get<string>(); set => Set(value); }
        public bool IsFarmer { get => Get<bool>(); set => Set(value); }
        public string RtLoyaltyPointsEarned { get => Get<string>(); set => Set(value); }
        public decimal RtLoyaltyPointsBalance { get => Get<decimal>(); set => Set(value); }
        public long CustomerId { get => Get<long>(); set => Set(value); }
        public decimal ARBalance { get => Get<decimal>(); set => Set(value); }
        public string Mobile { get => Get<string>(); set => Set(value); }
        public decimal? StoreCredit { get => Get<decimal?>(); set => Set(value); }
        public string Suffix { get => Get<string>(); set => Set(value); }
        public bool AREnabled { get => Get<bool>(); set => Set(value); }
        public long InvGroupIdCreate { get => Get<long>(); set => Set(value); }
        public bool RtLoyaltyEnabled { get => Get<bool>(); set => Set(value); }
        public string FullName { get => Get<string>(); set => Set(value); }
    }
}
