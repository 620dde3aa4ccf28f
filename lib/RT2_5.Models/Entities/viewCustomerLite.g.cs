// Generated entity columns of viewCustomerLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerLiteDataRow : Entity
    {
        protected viewCustomerLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerLite), "Id", typeof(long), true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CustomerCode", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(viewCustomerLite), "EmployeeId", typeof(long));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewCustomerLite), "Key", typeof(string));
        public static readonly EntityColumn TotalMillisecondsEntityColumn = new EntityColumn(typeof(viewCustomerLite), "TotalMilliseconds", typeof(double));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CustomerId", typeof(string));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CustomerLastName", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(viewCustomerLite), "Email", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewCustomerLite), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewCustomerLite), "LastName", typeof(string));
        public static readonly EntityColumn CustomerEmailPrimaryEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CustomerEmailPrimary", typeof(string));
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(viewCustomerLite), "FullName", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual double TotalMilliseconds { get => GetColumnValue<double>(TotalMillisecondsEntityColumn); set => SetColumnValue(TotalMillisecondsEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string CustomerEmailPrimary { get => GetColumnValue<string>(CustomerEmailPrimaryEntityColumn); set => SetColumnValue(CustomerEmailPrimaryEntityColumn, value); }
        public virtual string FullName { get => GetColumnValue<string>(FullNameEntityColumn); set => SetColumnValue(FullNameEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class viewCustomerLite : viewCustomerLiteDataRow
    {
        public viewCustomerLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
