// Generated entity columns of viewCustomerPrimaryDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerPrimaryDetailDataRow : Entity
    {
        protected viewCustomerPrimaryDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Inactive", typeof(bool));
        public static readonly EntityColumn AREnabledEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "AREnabled", typeof(bool));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "LastName", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "CustomerId", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Email", typeof(string));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Phone", typeof(string));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "CompanyName", typeof(string));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Zip", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "CustomerCode", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn ARBalanceEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "ARBalance", typeof(decimal));
        public static readonly EntityColumn ARLimitEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "ARLimit", typeof(decimal));
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "StoreCredit", typeof(decimal));
        public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Mobile", typeof(string));
        public static readonly EntityColumn SuffixEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Suffix", typeof(string));
        public static readonly EntityColumn TaxCertificateNumberEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "TaxCertificateNumber", typeof(string));
        public static readonly EntityColumn IsFarmerEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "IsFarmer", typeof(bool));
        public static readonly EntityColumn IsTaxExemptEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "IsTaxExempt", typeof(bool));
        public static readonly EntityColumn IsWholesalerEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "IsWholesaler", typeof(bool));
        public static readonly EntityColumn InvGroupIdCreateEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "InvGroupIdCreate", typeof(long));
        public static readonly EntityColumn RtLoyaltyEnabledEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "RtLoyaltyEnabled", typeof(bool));
        public static readonly EntityColumn RtLoyaltyPointsBalanceEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "RtLoyaltyPointsBalance", typeof(decimal));
        public static readonly EntityColumn RtLoyaltyPointsEarnedEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "RtLoyaltyPointsEarned", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual bool AREnabled { get => GetColumnValue<bool>(AREnabledEntityColumn); set => SetColumnValue(AREnabledEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
        public virtual long? CustomerCode { get => GetColumnValue<long?>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual decimal ARBalance { get => GetColumnValue<decimal>(ARBalanceEntityColumn); set => SetColumnValue(ARBalanceEntityColumn, value); }
        public virtual decimal ARLimit { get => GetColumnValue<decimal>(ARLimitEntityColumn); set => SetColumnValue(ARLimitEntityColumn, value); }
        public virtual decimal StoreCredit { get => GetColumnValue<decimal>(StoreCreditEntityColumn); set => SetColumnValue(StoreCreditEntityColumn, value); }
        public virtual string Mobile { get => GetColumnValue<string>(MobileEntityColumn); set => SetColumnValue(MobileEntityColumn, value); }
        public virtual string Suffix { get => GetColumnValue<string>(SuffixEntityColumn); set => SetColumnValue(SuffixEntityColumn, value); }
        public virtual string TaxCertificateNumber { get => GetColumnValue<string>(TaxCertificateNumberEntityColumn); set => SetColumnValue(TaxCertificateNumberEntityColumn, value); }
        public virtual bool IsFarmer { get => GetColumnValue<bool>(IsFarmerEntityColumn); set => SetColumnValue(IsFarmerEntityColumn, value); }
        public virtual bool IsTaxExempt { get => GetColumnValue<bool>(IsTaxExemptEntityColumn); set => SetColumnValue(IsTaxExemptEntityColumn, value); }
        public virtual bool IsWholesaler { get => GetColumnValue<bool>(IsWholesalerEntityColumn); set => SetColumnValue(IsWholesalerEntityColumn, value); }
        public virtual long InvGroupIdCreate { get => GetColumnValue<long>(InvGroupIdCreateEntityColumn); set => SetColumnValue(InvGroupIdCreateEntityColumn, value); }
        public virtual bool RtLoyaltyEnabled { get => GetColumnValue<bool>(RtLoyaltyEnabledEntityColumn); set => SetColumnValue(RtLoyaltyEnabledEntityColumn, value); }
        public virtual decimal RtLoyaltyPointsBalance { get => GetColumnValue<decimal>(RtLoyaltyPointsBalanceEntityColumn); set => SetColumnValue(RtLoyaltyPointsBalanceEntityColumn, value); }
        public virtual decimal RtLoyaltyPointsEarned { get => GetColumnValue<decimal>(RtLoyaltyPointsEarnedEntityColumn); set => SetColumnValue(RtLoyaltyPointsEarnedEntityColumn, value); }
    }

    public partial class viewCustomerPrimaryDetail : viewCustomerPrimaryDetailDataRow
    {
        public viewCustomerPrimaryDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
