// Generated entity columns of Employee (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmployeeDataRow : Entity
    {
        protected EmployeeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Employee), "EmployeeId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Employee), "CompanyCode", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(Employee), "UserName", typeof(string));
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
    }

    public partial class Employee : EmployeeDataRow
    {
        public Employee(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
