// Generated entity columns of viewCustomerReportData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerReportDataDataRow : Entity
    {
        protected viewCustomerReportDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Id", typeof(long), true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Zip", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "CompanyCode", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "CustomerCode", typeof(long));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "CustomerId", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "LastName", typeof(string));
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "FullName", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "CustomerCompany", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Email", typeof(string));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Phone", typeof(string));
        public static readonly EntityColumn SuffixEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Suffix", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Inactive", typeof(bool));
        public static readonly EntityColumn AREnabledEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "AREnabled", typeof(bool));
        public static readonly EntityColumn ARBalanceEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "ARBalance", typeof(decimal));
        public static readonly EntityColumn ARLimitEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "ARLimit", typeof(decimal));
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "StoreCredit", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string FullName { get => GetColumnValue<string>(FullNameEntityColumn); set => SetColumnValue(FullNameEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public virtual string Suffix { get => GetColumnValue<string>(SuffixEntityColumn); set => SetColumnValue(SuffixEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual bool AREnabled { get => GetColumnValue<bool>(AREnabledEntityColumn); set => SetColumnValue(AREnabledEntityColumn, value); }
        public virtual decimal ARBalance { get => GetColumnValue<decimal>(ARBalanceEntityColumn); set => SetColumnValue(ARBalanceEntityColumn, value); }
        public virtual decimal ARLimit { get => GetColumnValue<decimal>(ARLimitEntityColumn); set => SetColumnValue(ARLimitEntityColumn, value); }
        public virtual decimal StoreCredit { get => GetColumnValue<decimal>(StoreCreditEntityColumn); set => SetColumnValue(StoreCreditEntityColumn, value); }
    }

    public partial class viewCustomerReportData : viewCustomerReportDataDataRow
    {
        public viewCustomerReportData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
