// Generated entity columns of viewCustomerLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerLiteDataRow : Entity
    {
        protected viewCustomerLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerLite), "Id", typeof(long), true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerLite), "CustomerCode", typeof(string));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(viewCustomerLite), "EmployeeId", typeof(long));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewCustomerLite), "Key", typeof(string));
        public static readonly EntityColumn TotalMillisecondsEntityColumn = new EntityColumn(typeof(viewCustomerLite), "TotalMilliseconds", typeof(double));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual double TotalMilliseconds { get => GetColumnValue<double>(TotalMillisecondsEntityColumn); set => SetColumnValue(TotalMillisecondsEntityColumn, value); }
    }

    public partial class viewCustomerLite : viewCustomerLiteDataRow
    {
        public viewCustomerLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
