// Generated entity columns of QB_CustomerMaster (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_CustomerMasterDataRow : Entity
    {
        protected QB_CustomerMasterDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Id", typeof(long), true, true);
        public static readonly EntityColumn QuickBookIdEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "QuickBookId", typeof(int));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn RtCustomerCodeEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "RtCustomerCode", typeof(long?));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CustomerCode", typeof(string));
        public static readonly EntityColumn CustomerDIdEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CustomerDId", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CustomerId", typeof(long));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CustomerCompany", typeof(string));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Phone", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Email", typeof(string));
        public static readonly EntityColumn PrimaryZipEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "PrimaryZip", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "LastName", typeof(string));
        public static readonly EntityColumn CustomerQbDisplayNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CustomerQbDisplayName", typeof(string));
        public static readonly EntityColumn TitleEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Title", typeof(string));
        public static readonly EntityColumn GivenNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "GivenName", typeof(string));
        public static readonly EntityColumn FamilyNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "FamilyName", typeof(string));
        public static readonly EntityColumn SuffixEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Suffix", typeof(string));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CompanyName", typeof(string));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "DisplayName", typeof(string));
        public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Mobile", typeof(string));
        public static readonly EntityColumn PrimaryPhoneEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "PrimaryPhone", typeof(string));
        public static readonly EntityColumn PrimaryEmailAddrEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "PrimaryEmailAddr", typeof(string));
        public static readonly EntityColumn Line1EntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Line1", typeof(string));
        public static readonly EntityColumn Line2EntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Line2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "City", typeof(string));
        public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Country", typeof(string));
        public static readonly EntityColumn PostalCodeEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "PostalCode", typeof(string));
        public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Balance", typeof(decimal));
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Active", typeof(bool));
        public static readonly EntityColumn OtherEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "Other", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_CustomerMaster), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int QuickBookId { get => GetColumnValue<int>(QuickBookIdEntityColumn); set => SetColumnValue(QuickBookIdEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual long? RtCustomerCode { get => GetColumnValue<long?>(RtCustomerCodeEntityColumn); set => SetColumnValue(RtCustomerCodeEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string CustomerDId { get => GetColumnValue<string>(CustomerDIdEntityColumn); set => SetColumnValue(CustomerDIdEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string PrimaryZip { get => GetColumnValue<string>(PrimaryZipEntityColumn); set => SetColumnValue(PrimaryZipEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string CustomerQbDisplayName { get => GetColumnValue<string>(CustomerQbDisplayNameEntityColumn); set => SetColumnValue(CustomerQbDisplayNameEntityColumn, value); }
        public virtual string Title { get => GetColumnValue<string>(TitleEntityColumn); set => SetColumnValue(TitleEntityColumn, value); }
        public virtual string GivenName { get => GetColumnValue<string>(GivenNameEntityColumn); set => SetColumnValue(GivenNameEntityColumn, value); }
        public virtual string FamilyName { get => GetColumnValue<string>(FamilyNameEntityColumn); set => SetColumnValue(FamilyNameEntityColumn, value); }
        public virtual string Suffix { get => GetColumnValue<string>(SuffixEntityColumn); set => SetColumnValue(SuffixEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string Mobile { get => GetColumnValue<string>(MobileEntityColumn); set => SetColumnValue(MobileEntityColumn, value); }
        public virtual string PrimaryPhone { get => GetColumnValue<string>(PrimaryPhoneEntityColumn); set => SetColumnValue(PrimaryPhoneEntityColumn, value); }
        public virtual string PrimaryEmailAddr { get => GetColumnValue<string>(PrimaryEmailAddrEntityColumn); set => SetColumnValue(PrimaryEmailAddrEntityColumn, value); }
        public virtual string Line1 { get => GetColumnValue<string>(Line1EntityColumn); set => SetColumnValue(Line1EntityColumn, value); }
        public virtual string Line2 { get => GetColumnValue<string>(Line2EntityColumn); set => SetColumnValue(Line2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string Country { get => GetColumnValue<string>(CountryEntityColumn); set => SetColumnValue(CountryEntityColumn, value); }
        public virtual string PostalCode { get => GetColumnValue<string>(PostalCodeEntityColumn); set => SetColumnValue(PostalCodeEntityColumn, value); }
        public virtual decimal Balance { get => GetColumnValue<decimal>(BalanceEntityColumn); set => SetColumnValue(BalanceEntityColumn, value); }
        public virtual bool Active { get => GetColumnValue<bool>(ActiveEntityColumn); set => SetColumnValue(ActiveEntityColumn, value); }
        public virtual string Other { get => GetColumnValue<string>(OtherEntityColumn); set => SetColumnValue(OtherEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_CustomerMaster : QB_CustomerMasterDataRow
    {
        public QB_CustomerMaster(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_CustomerMaster Create(PersistenceManager manager, long companyCode, int quickBookId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_CustomerMaster>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.QuickBookId = quickBookId; });
        }
    }
}
