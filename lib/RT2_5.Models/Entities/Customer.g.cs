// Generated entity columns of Customer (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class CustomerDataRow : Entity
    {
        protected CustomerDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Customer), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Customer), "CompanyCode", typeof(long));
        public static readonly EntityColumn AREnabledEntityColumn = new EntityColumn(typeof(Customer), "AREnabled", typeof(bool));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Customer), "Inactive", typeof(bool));
        public static readonly EntityColumn ARBalanceEntityColumn = new EntityColumn(typeof(Customer), "ARBalance", typeof(decimal));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(Customer), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(Customer), "LastName", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(Customer), "CustomerCompany", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Customer), "CustomerCode", typeof(long), false, true);
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(Customer), "FullName", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(Customer), "CustomerId", typeof(string));
        public static readonly EntityColumn IsFarmerEntityColumn = new EntityColumn(typeof(Customer), "IsFarmer", typeof(bool));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(Customer), "Phone", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(Customer), "Email", typeof(string));
        public static readonly EntityColumn TaxCertificateNumberEntityColumn = new EntityColumn(typeof(Customer), "TaxCertificateNumber", typeof(string));
        public static readonly EntityColumn IsTaxExemptEntityColumn = new EntityColumn(typeof(Customer), "IsTaxExempt", typeof(bool?));
        public static readonly EntityColumn IsWholesalerEntityColumn = new EntityColumn(typeof(Customer), "IsWholesaler", typeof(bool));
        public static readonly EntityColumn InvGroupIdCreateEntityColumn = new EntityColumn(typeof(Customer), "InvGroupIdCreate", typeof(long));
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Customer), "StoreCredit", typeof(decimal?));
        public static readonly EntityColumn RtLoyaltyPointsBalanceEntityColumn = new EntityColumn(typeof(Customer), "RtLoyaltyPointsBalance", typeof(decimal));
        public static readonly EntityColumn RtLoyaltyPointsEarnedEntityColumn = new EntityColumn(typeof(Customer), "RtLoyaltyPointsEarned", typeof(decimal));
        public static readonly EntityColumn RtLoyaltyEnabledEntityColumn = new EntityColumn(typeof(Customer), "RtLoyaltyEnabled", typeof(bool));
        public static readonly EntityColumn WebIdEntityColumn = new EntityColumn(typeof(Customer), "WebId", typeof(long));
        public static readonly EntityColumn ARLimitEntityColumn = new EntityColumn(typeof(Customer), "ARLimit", typeof(decimal));
        public static readonly EntityColumn PrimaryPhoneEntityColumn = new EntityColumn(typeof(Customer), "PrimaryPhone", typeof(string));
        public static readonly EntityColumn PrimaryEmailAddrEntityColumn = new EntityColumn(typeof(Customer), "PrimaryEmailAddr", typeof(string));
        public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(Customer), "Mobile", typeof(string));
        public static readonly EntityColumn SuffixEntityColumn = new EntityColumn(typeof(Customer), "Suffix", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool AREnabled { get => GetColumnValue<bool>(AREnabledEntityColumn); set => SetColumnValue(AREnabledEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual decimal ARBalance { get => GetColumnValue<decimal>(ARBalanceEntityColumn); set => SetColumnValue(ARBalanceEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string FullName { get => GetColumnValue<string>(FullNameEntityColumn); set => SetColumnValue(FullNameEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual bool IsFarmer { get => GetColumnValue<bool>(IsFarmerEntityColumn); set => SetColumnValue(IsFarmerEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string TaxCertificateNumber { get => GetColumnValue<string>(TaxCertificateNumberEntityColumn); set => SetColumnValue(TaxCertificateNumberEntityColumn, value); }
        public virtual bool? IsTaxExempt { get => GetColumnValue<bool?>(IsTaxExemptEntityColumn); set => SetColumnValue(IsTaxExemptEntityColumn, value); }
        public virtual bool IsWholesaler { get => GetColumnValue<bool>(IsWholesalerEntityColumn); set => SetColumnValue(IsWholesalerEntityColumn, value); }
        public virtual long InvGroupIdCreate { get => GetColumnValue<long>(InvGroupIdCreateEntityColumn); set => SetColumnValue(InvGroupIdCreateEntityColumn, value); }
        public virtual decimal? StoreCredit { get => GetColumnValue<decimal?>(StoreCreditEntityColumn); set => SetColumnValue(StoreCreditEntityColumn, value); }
        public virtual decimal RtLoyaltyPointsBalance { get => GetColumnValue<decimal>(RtLoyaltyPointsBalanceEntityColumn); set => SetColumnValue(RtLoyaltyPointsBalanceEntityColumn, value); }
        public virtual decimal RtLoyaltyPointsEarned { get => GetColumnValue<decimal>(RtLoyaltyPointsEarnedEntityColumn); set => SetColumnValue(RtLoyaltyPointsEarnedEntityColumn, value); }
        public virtual bool RtLoyaltyEnabled { get => GetColumnValue<bool>(RtLoyaltyEnabledEntityColumn); set => SetColumnValue(RtLoyaltyEnabledEntityColumn, value); }
        public virtual long WebId { get => GetColumnValue<long>(WebIdEntityColumn); set => SetColumnValue(WebIdEntityColumn, value); }
        public virtual decimal ARLimit { get => GetColumnValue<decimal>(ARLimitEntityColumn); set => SetColumnValue(ARLimitEntityColumn, value); }
        public virtual string PrimaryPhone { get => GetColumnValue<string>(PrimaryPhoneEntityColumn); set => SetColumnValue(PrimaryPhoneEntityColumn, value); }
        public virtual string PrimaryEmailAddr { get => GetColumnValue<string>(PrimaryEmailAddrEntityColumn); set => SetColumnValue(PrimaryEmailAddrEntityColumn, value); }
        public virtual string Mobile { get => GetColumnValue<string>(MobileEntityColumn); set => SetColumnValue(MobileEntityColumn, value); }
        public virtual string Suffix { get => GetColumnValue<string>(SuffixEntityColumn); set => SetColumnValue(SuffixEntityColumn, value); }
        public EntityList<CustomerAddress> CustomerAddresses => GetChildren<CustomerAddress>(EntityRelations.Customer_CustomerAddress);
    }

    public partial class Customer : CustomerDataRow
    {
        public Customer(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Customer Create(PersistenceManager manager, long companyCode, string firstName, string lastName, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Customer>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.FirstName = firstName; e.LastName = lastName; });
        }
    }
}
